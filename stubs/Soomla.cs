// Replacement for the Soomla Store library's economy types, written from what the game's store assets
// call: each type keeps what it is given, readable. There is no store, purchase or billing here.
using System.Collections.Generic;

namespace Soomla.Store {

	/// <summary>The game's economy, handed to the store when it starts.</summary>
	public interface IStoreAssets {
		int GetVersion();
		VirtualCurrency[] GetCurrencies();
		VirtualGood[] GetGoods();
		VirtualCurrencyPack[] GetCurrencyPacks();
		VirtualCategory[] GetCategories();
	}

	public abstract class VirtualItem {
		public readonly string Name;
		public readonly string Description;
		public readonly string ItemId;

		protected VirtualItem(string name, string description, string itemId) {
			Name = name;
			Description = description;
			ItemId = itemId;
		}
	}

	public class VirtualCurrency : VirtualItem {
		public VirtualCurrency(string name, string description, string itemId) : base(name, description, itemId) {
		}
	}

	/// <summary>Credits CurrencyAmount of the currency CurrencyItemId when bought.</summary>
	public class VirtualCurrencyPack : VirtualItem {
		public readonly int CurrencyAmount;
		public readonly string CurrencyItemId;
		public readonly PurchaseWithMarket PurchaseType;

		public VirtualCurrencyPack(string name, string description, string itemId, int currencyAmount, string currencyItemId, PurchaseWithMarket purchaseType) : base(name, description, itemId) {
			CurrencyAmount = currencyAmount;
			CurrencyItemId = currencyItemId;
			PurchaseType = purchaseType;
		}
	}

	/// <summary>Bought through the app market, as the product ProductId at Price.</summary>
	public class PurchaseWithMarket {
		public readonly string ProductId;
		public readonly double Price;

		public PurchaseWithMarket(string productId, double price) {
			ProductId = productId;
			Price = price;
		}
	}

	public abstract class VirtualGood : VirtualItem {
		public readonly PurchaseWithMarket PurchaseType;

		protected VirtualGood(string name, string description, string itemId, PurchaseWithMarket purchaseType) : base(name, description, itemId) {
			PurchaseType = purchaseType;
		}
	}

	/// <summary>A good that is owned once bought.</summary>
	public class LifetimeVG : VirtualGood {
		public LifetimeVG(string name, string description, string itemId, PurchaseWithMarket purchaseType) : base(name, description, itemId, purchaseType) {
		}
	}

	public class VirtualCategory {
		public readonly string Name;
		public readonly List<string> GoodItemIds;

		public VirtualCategory(string name, List<string> goodItemIds) {
			Name = name;
			GoodItemIds = goodItemIds;
		}
	}
}
