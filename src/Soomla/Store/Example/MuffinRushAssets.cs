namespace Soomla.Store.Example {

	/// <summary>
	/// This class defines our game's economy, which includes virtual goods and virtual
	/// currency.
	/// </summary>
	public class MuffinRushAssets : IStoreAssets {

		/**Balance id constant*/
		public const string BULLETS_CURRENCY_ITEM_ID = "currency_bullets";
		public const string MISSILES_CURRENCY_ITEM_ID = "currency_missiless";
		public const string LIFE_CURRENCY_ITEM_ID = "currency_life";

		/**Balance pack id constant*/
		/// <summary>
		/// Each product id doubles as the pack's item id and its market product id, so it must
		/// match the product registered with the app market exactly.
		/// </summary>
		public const string TWOHUNDBULLETS_PACK_PRODUCT_ID = "bullets_200";
		public const string FOURHUNDBULLETS_PACK_PRODUCT_ID = "bullets_400";
		public const string EIGHTHUNDBULLETS_PACK_PRODUCT_ID = "bullets_800";
		public const string SIXTYMISSILES_PACK_PRODUCT_ID = "missiles_60";
		public const string ONETWENTYMISSILES_PACK_PRODUCT_ID = "missiles_120";
		public const string TWOFORTYMISSILES_PACK_PRODUCT_ID = "missiles_240";
		public const string ONELIFE_PACK_PRODUCT_ID = "one_life";
		public const string THREELIFE_PACK_PRODUCT_ID = "three_life";
		public const string SEVENLIFE_PACK_PRODUCT_ID = "seven_life";

		/**Virtual Good constants*/
		public const string MUFFINCAKE_ITEM_ID = "fruit_cake";
		public const string PAVLOVA_ITEM_ID = "pavlova";
		public const string CHOCLATECAKE_ITEM_ID = "chocolate_cake";
		public const string CREAMCUP_ITEM_ID = "cream_cup";

		/**Virtual Good constants*/
		/// <summary>
		/// These are lifetime goods, owned once bought rather than counted up like the currencies.
		/// </summary>
		public const string NO_ADS_LIFETIME_PRODUCT_ID = "remove_ads";
		public const string UNLOCK_HELI2_LIFETIME_PRODUCT_ID = "unlock_heli2";
		public const string UNLOCK_HELI3_LIFETIME_PRODUCT_ID = "unlock_heli3";

		public MuffinRushAssets() {
		}

		/** Virtual Currencies **/

		/// <summary>
		/// A pack credits whichever currency its currency item id names, so each pack's currency id
		/// must match one of the three currencies returned by GetCurrencies.
		/// </summary>
		public static VirtualCurrency BULLETS_CURRENCY = new VirtualCurrency(
			"Bullets",                               
			"",
			BULLETS_CURRENCY_ITEM_ID                      // item id
		);

		public static VirtualCurrency MISSILES_CURRENCY = new VirtualCurrency(
			"Missiles",
			"",
			MISSILES_CURRENCY_ITEM_ID
		);
			
		public static VirtualCurrency LIFE_CURRENCY = new VirtualCurrency(
			"Lives",
			"",
			LIFE_CURRENCY_ITEM_ID
		);

		/** Virtual Currency Packs **/

		public static VirtualCurrencyPack TWOHUNDBULETS_PACK = new VirtualCurrencyPack (
			"200 Bullets", // name
			"Get extra 200 bullets",                           // description
			TWOHUNDBULLETS_PACK_PRODUCT_ID,                       // item id
			200,                                           // number of currencies in the pack
			BULLETS_CURRENCY_ITEM_ID,                              // the currency associated with this pack
			new PurchaseWithMarket(TWOHUNDBULLETS_PACK_PRODUCT_ID, .99)
		);

		public static VirtualCurrencyPack FOURHUNDBULLETS_PACK = new VirtualCurrencyPack (
			"400 Bullets", // name
			"Get extra 400 bullets",                           // description
			FOURHUNDBULLETS_PACK_PRODUCT_ID,                       // item id
			400,                                           // number of currencies in the pack
			BULLETS_CURRENCY_ITEM_ID,                              // the currency associated with this pack
			new PurchaseWithMarket(FOURHUNDBULLETS_PACK_PRODUCT_ID, 1.49)
		); 
		/// <summary>
		/// Bullet packs double in size for half a unit more each step: 200 for .99, 400 for 1.49,
		/// 800 for 1.99, so one bullet costs about .0050, .0037 and .0025.
		/// </summary>
		public static VirtualCurrencyPack EIGHTHUNDBULLETS_PACK = new VirtualCurrencyPack (
			"800 Bullets", // name
			"Get extra 800 bullets",                           // description
			EIGHTHUNDBULLETS_PACK_PRODUCT_ID,                       // item id
			800,                                           // number of currencies in the pack
			BULLETS_CURRENCY_ITEM_ID,                              // the currency associated with this pack
			new PurchaseWithMarket(EIGHTHUNDBULLETS_PACK_PRODUCT_ID, 1.99)
		); 

		public static VirtualCurrencyPack SIXTYMISSILES_PACK = new VirtualCurrencyPack (
			"60 Missiles",
			"Get extra 60 missiles",
			SIXTYMISSILES_PACK_PRODUCT_ID,
			60,
			MISSILES_CURRENCY_ITEM_ID,
			new PurchaseWithMarket(SIXTYMISSILES_PACK_PRODUCT_ID, .99)
		);

		public static VirtualCurrencyPack ONETWENTYMISSILES_PACK = new VirtualCurrencyPack (
			"120 Missiles",
			"Get extra 120 missiles",
			ONETWENTYMISSILES_PACK_PRODUCT_ID,
			120,
			MISSILES_CURRENCY_ITEM_ID,
			new PurchaseWithMarket(ONETWENTYMISSILES_PACK_PRODUCT_ID, 1.49)
		);

		public static VirtualCurrencyPack TWOFORTYMISSILES_PACK = new VirtualCurrencyPack (
			"240 Missiles",
			"Get extra 240 missiles",
			TWOFORTYMISSILES_PACK_PRODUCT_ID,
			240,
			MISSILES_CURRENCY_ITEM_ID,
			new PurchaseWithMarket(TWOFORTYMISSILES_PACK_PRODUCT_ID, 1.99)
		);

		public static VirtualCurrencyPack ONELIFE_PACK = new VirtualCurrencyPack (
			"One Life",
			"Get extra one life",
			ONELIFE_PACK_PRODUCT_ID,
			1,
			LIFE_CURRENCY_ITEM_ID,
			new PurchaseWithMarket(ONELIFE_PACK_PRODUCT_ID, .99)
		);
				
		public static VirtualCurrencyPack THREELIFE_PACK = new VirtualCurrencyPack (
			"Three Lives",
			"Get extra three lives",
			THREELIFE_PACK_PRODUCT_ID,
			3,
			LIFE_CURRENCY_ITEM_ID,
			new PurchaseWithMarket(THREELIFE_PACK_PRODUCT_ID, 1.99)
		);
						
		/// <summary>
		/// Lives get cheaper in bulk: .99 for one, about .66 each for three at 1.99, and about .43
		/// each for seven at 2.99.
		/// </summary>
		public static VirtualCurrencyPack SEVENLIFE_PACK = new VirtualCurrencyPack (
			"Seven Lives",
			"Get extra seven lives",
			SEVENLIFE_PACK_PRODUCT_ID,
			7,
			LIFE_CURRENCY_ITEM_ID,
			new PurchaseWithMarket(SEVENLIFE_PACK_PRODUCT_ID, 2.99)
		);


		/** Virtual Categories **/
		public static VirtualCategory GENERAL_CATEGORY = new VirtualCategory(
			"General", new System.Collections.Generic.List<string>(new string[] {
				MUFFINCAKE_ITEM_ID, 
				PAVLOVA_ITEM_ID, 
				CHOCLATECAKE_ITEM_ID, 
				CREAMCUP_ITEM_ID
				
			})
		);

		/** Virtual Goods **/

		public static VirtualGood NO_ADS_LTVG = new LifetimeVG(
			"No Ads",                                                        // name
			"No More Ads!",                                                // description
			NO_ADS_LIFETIME_PRODUCT_ID,                                                 // item id
			new PurchaseWithMarket(NO_ADS_LIFETIME_PRODUCT_ID, 2.30) // the way this virtual good is purchased
		);

		public static VirtualGood UNLOCK_HELI2_LTVG = new LifetimeVG(
			"Unlock Helicoper 2",                                                        // name
			"Heicoper will unlocked!",                                                // description
			UNLOCK_HELI2_LIFETIME_PRODUCT_ID,                                                 // item id
			new PurchaseWithMarket(UNLOCK_HELI2_LIFETIME_PRODUCT_ID, 2.30) // the way this virtual good is purchased
		);

		public static VirtualGood UNLOCK_HELI3_LTVG = new LifetimeVG(
			"Unlock Helicoper 3",                                                        // name
			"Heicoper will unlocked!",                                                // description
			UNLOCK_HELI3_LIFETIME_PRODUCT_ID,                                                 // item id
			new PurchaseWithMarket(UNLOCK_HELI3_LIFETIME_PRODUCT_ID, 3.07) // the way this virtual good is purchased
		);

		/** IStoreAssets implementation **/

		public int GetVersion() {
			// SOOMLA compares this number with the one saved on the device to decide whether
			// stored store data must be rebuilt, so raise it whenever any currency, pack, good or
			// category below changes.
			return 1;
		}

		/// <summary>
		/// Every call builds a fresh array, so a caller that edits it does not change what later
		/// calls return; the items inside are still the shared static instances.
		/// </summary>
		public VirtualCurrency[] GetCurrencies() {
			return new VirtualCurrency[]{BULLETS_CURRENCY, MISSILES_CURRENCY, LIFE_CURRENCY};
		}

		public VirtualGood[] GetGoods() {
			return new VirtualGood[]{
				NO_ADS_LTVG, UNLOCK_HELI2_LTVG, UNLOCK_HELI3_LTVG
			};
		}

		/// <summary>
		/// A pack left out of this array is not registered with the store even though its field
		/// exists.
		/// </summary>
		public VirtualCurrencyPack[] GetCurrencyPacks() {
			return new VirtualCurrencyPack[]{
				TWOHUNDBULETS_PACK, FOURHUNDBULLETS_PACK, EIGHTHUNDBULLETS_PACK, 
				SIXTYMISSILES_PACK,	ONETWENTYMISSILES_PACK,	TWOFORTYMISSILES_PACK,
				ONELIFE_PACK, THREELIFE_PACK, SEVENLIFE_PACK
			};
		}

		public VirtualCategory[] GetCategories() {
			return new VirtualCategory[]{GENERAL_CATEGORY};
		}
	}
}
