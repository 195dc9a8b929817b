/*
 * Runs IAPManager on a store that declines every purchase unless approveForTests is set, and
 * checks coins, the no-ads flag and which ad objects remain.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

public class IAPTests : Escena
{
	IAPManager Tienda()
	{
		Con<DB>("DB");
		var iap = Con<IAPManager>("IAPManager");
		iap.gameObject.SendMessage("Start");
		return iap;
	}

	/// <summary>
	/// approveForTests is reset in finally so a failing purchase cannot leave later tests
	/// approving.
	/// </summary>
	void Aprobada(string compra)
	{
		UnityPurchasing.approveForTests = true;
		try
		{
			GameObject.Find("IAPManager").SendMessage(compra);
		}
		finally
		{
			UnityPurchasing.approveForTests = false;
		}
	}

	/// <summary>
	/// Each purchase method must name its product and log the decline; without approval coins stay
	/// at the default 50.
	/// </summary>
	[Fact]
	public void UnPagoRechazadoNoCambiaNada()
	{
		var iap = Tienda();
		var compras = new[] { "Buy75Coins", "Buy500Coins", "Buy1500Coins", "Buy4500Coins", "BuyNoAds" };
		var productos = new[] { "75coins", "500coins", "1500coins", "4500coins", "noads" };
		for (int i = 0; i < compras.Length; i++)
		{
			iap.gameObject.SendMessage(compras[i]);
			string producto = productos[i];
			Assert.Contains("Purchasing product asychronously: '" + producto + "'", Salida);
			Assert.Contains("OnPurchaseFailed: FAIL. Product: '" + producto + "', PurchaseFailureReason: PaymentDeclined", Salida);
		}
		Assert.Equal(50, DB.getCoins());
		Assert.False(DB.noAdsComprado());
	}

	[Fact]
	public void UnaCompraAprobadaSumaMonedasYEscribeElTotal()
	{
		Tienda();
		var textos = new[] { Con<Text>("Text_coins", "Text_coins"), Con<Text>("Text_coins2", "Text_coins") };
		Aprobada("Buy75Coins");
		Aprobada("Buy500Coins");
		Aprobada("Buy1500Coins");
		Aprobada("Buy4500Coins");
		Assert.Equal(50 + 75 + 500 + 1500 + 4500, DB.getCoins());
		Assert.All(textos, t => Assert.Equal("6625", t.text));
	}

	[Fact]
	public void ConLosAnunciosQuitadosNoQuedaPublicidad()
	{
		Tienda();
		Aprobada("BuyNoAds");
		Assert.True(DB.noAdsComprado());

		// The ad object is added before a new DB, and it is gone once DB's Awake runs with no-ads
		// bought, since only Awake has been sent.
		Con<EasyGoogleMobileAds>("EasyGoogleMobileAds");
		Con<DB>("DB");
		Assert.Null(GameObject.Find("EasyGoogleMobileAds"));

		Con<TextMesh>("Lable").text = "3";
		var anuncio = Con<AnuncioMio>("AnuncioMio");
		anuncio.fasterFinger = Objeto("FasterFinger");
		anuncio.gameObject.SendMessage("Start");
		Assert.Null(GameObject.Find("AnuncioMio"));
		Assert.Null(GameObject.Find("FasterFinger"));

		Con<adMobIntersticial>("adMobIntersticial").gameObject.SendMessage("Start");
		Assert.DoesNotContain("Interstitial", Salida);
	}
}
