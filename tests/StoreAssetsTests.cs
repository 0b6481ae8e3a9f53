/*
 * Checks the counts in the store economy and that every pack credits one of the listed currencies.
 */
using System.Linq;
using Soomla.Store;
using Soomla.Store.Example;
using Xunit;

public class StoreAssetsTests {

	[Fact]
	public void TheEconomyListsEveryItemAndEachPackCreditsAKnownCurrency () {
		IStoreAssets assets = new MuffinRushAssets();
		string[] currencies = assets.GetCurrencies().Select(c => c.ItemId).ToArray();
		Assert.Equal(1, assets.GetVersion());
		Assert.Equal(3, currencies.Length);
		Assert.Equal(3, assets.GetGoods().Length);
		Assert.Single(assets.GetCategories());
		Assert.Equal(9, assets.GetCurrencyPacks().Length);
		Assert.All(assets.GetCurrencyPacks(), pack => Assert.Contains(pack.CurrencyItemId, currencies));
	}
}
