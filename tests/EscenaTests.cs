/*
 * Drives one script at a time in an empty scene, by sending its messages or calling its button
 * methods, then checks objects, PlayerPrefs, texts and the captured console. Each test builds only
 * the objects its script looks up by name or tag.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EscenaTests : Escena
{
	/// <summary>
	/// The exact line Application.OpenURL prints for the rating page; the rating tests search the
	/// captured console for it.
	/// </summary>
	const string paginaValorar = "Open URL: https://play.google.com/store/apps/details?id=com.ixnolor.ultimateFootball";

	/// <summary>
	/// Each of the four positions lies just past one bound and is sent back to the same spot; the
	/// ball at x 18, y −30 stays, so a position on those bounds counts as inside.
	/// </summary>
	[Fact]
	public void LaPelotaFueraVuelveAlCampoYDentroSeQueda()
	{
		var pelota = Objeto("Pelota");
		var fix = Con<FixPelotaFuera>("FixPelotaFuera");
		fix.pelota = pelota;
		foreach (var fuera in new[] { new Vector3(18.1f, 0f, 0f), new Vector3(-16.1f, 0f, 0f), new Vector3(0f, 20.1f, 0f), new Vector3(0f, -30.1f, 0f) })
		{
			pelota.transform.position = fuera;
			fix.gameObject.SendMessage("Update");
			Assert.Equal(new Vector3(0.68f, -5.72f, -0.5f), pelota.transform.position);
		}
		pelota.transform.position = new Vector3(18f, -30f, 1f);
		fix.gameObject.SendMessage("Update");
		Assert.Equal(new Vector3(18f, -30f, 1f), pelota.transform.position);
	}

	/// <summary>
	/// Both cases remove FasterFinger; AnuncioMio stays when Lable reads "1" and is gone with "0".
	/// Destruction is immediate here, so Find sees the result straight after Start.
	/// </summary>
	[Theory]
	[InlineData("0", false)]
	[InlineData("1", true)]
	public void LaPromocionPropiaSeQuedaSoloConPartidosJugados(string partidos, bool seQueda)
	{
		Con<DB>("DB");
		Con<TextMesh>("Lable").text = partidos;
		var anuncio = Con<AnuncioMio>("AnuncioMio");
		anuncio.fasterFinger = Objeto("FasterFinger");
		anuncio.gameObject.SendMessage("Start");
		Assert.Null(GameObject.Find("FasterFinger"));
		Assert.Equal(seQueda, GameObject.Find("AnuncioMio") != null);
	}

	[Fact]
	public void SinCompraSePreparaElIntersticial()
	{
		Con<DB>("DB");
		Con<adMobIntersticial>("adMobIntersticial").gameObject.SendMessage("Start");
		Assert.Contains("Ad test devices True: YOUR_TEST_DEVICE_ID" + Environment.NewLine
			+ "Interstitial prepared: YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID", Salida);
	}

	/// <summary>
	/// Coins go 50 + 10 = 60 and every text tagged Text_coins is updated, not only the first one
	/// found.
	/// </summary>
	[Fact]
	public void ElBonusSumaDiezMonedasYApuntaElSiguiente()
	{
		Con<DB>("DB");
		Con<AudioSource>("Sonidos").gameObject.AddComponent<sonidosLiga>().gameObject.SendMessage("Start");
		var textos = new[] { Con<Text>("Text_coins", "Text_coins"), Con<Text>("Text_coins2", "Text_coins") };
		Objeto("boton_bonus", "boton_bonus");
		Con<botones>("botones").botonBonus();
		Assert.Contains("Sound of Sonidos plays", Salida);
		Assert.Equal(60, DB.getCoins());
		Assert.InRange(DateTime.Parse(DB.getFechaSiguienteBonus()), DateTime.Now.AddHours(4).AddMinutes(-1), DateTime.Now.AddHours(4));
		Assert.All(textos, t => Assert.Equal("60", t.text));
		Assert.Null(GameObject.FindGameObjectWithTag("boton_bonus"));
	}

	[Fact]
	public void ValorarYEnlacesAbrenSusPaginasYCierranElPopUp()
	{
		Con<DB>("DB");
		var b = Con<botones>("botones");
		b.rateApp();
		Assert.Equal(1, PlayerPrefs.GetInt("appValorada"));
		Assert.Contains(paginaValorar, Salida);

		// Each pass recreates the popup and zeroes appValorada; only recordarMasTarde leaves it at
		// 0 and only valorarAhora opens the page. Delegates on the same method and instance
		// compare equal, which is how boton is matched to a button.
		foreach (var boton in new Action[] { b.recordarMasTarde, b.noValorarNunca, b.valorarAhora })
		{
			PlayerPrefs.SetInt("appValorada", 0);
			Objeto("popUpRateApp", "popUpRateApp");
			// Only output written after this point is checked, so the page opened by rateApp above
			// does not count.
			int antes = Salida.Length;
			boton();
			Assert.Null(GameObject.FindGameObjectWithTag("popUpRateApp"));
			Assert.Equal(boton != b.recordarMasTarde, PlayerPrefs.GetInt("appValorada") == 1);
			Assert.Equal(boton == b.valorarAhora, Salida.Substring(antes).Contains(paginaValorar));
		}

		b.linkFutbolChapas();
		b.linkFasterFinger();
		Assert.Contains("Open URL: https://play.google.com/store/apps/details?id=com.ixnolor.basketballHeroes", Salida);
	}

	/// <summary>
	/// Text_Wins copies Lable's text and Text_Ligas shows the league count, 1 after one
	/// SumarUnaLigaGanada.
	/// </summary>
	[Fact]
	public void ElPanelMuestraPartidosYLigas()
	{
		Con<DB>("DB");
		DB.SumarUnaLigaGanada();
		Con<TextMesh>("Lable").text = "7";
		var wins = Con<Text>("Text_Wins");
		var ligas = Con<Text>("Text_Ligas");
		Con<puntuacion>("puntuacion").gameObject.SendMessage("Start");
		Assert.Equal("7", wins.text);
		Assert.Equal("1", ligas.text);
	}

	[Fact]
	public void SalirDeLaLigaMuestraLasMonedas()
	{
		Con<DB>("DB");
		ControladorLiga.estoyEnLiga = true;
		var coins = Con<Text>("Text_coins", "Text_coins");
		Con<NoEstoyEnLiga>("NoEstoyEnLiga").gameObject.SendMessage("Start");
		Assert.False(ControladorLiga.estoyEnLiga);
		Assert.Equal("50", coins.text);
	}

	/// <summary>
	/// The output must be exactly this one line, so a click plays one sound.
	/// </summary>
	[Fact]
	public void ElClicSuenaConLaPrimeraFuente()
	{
		var sonidos = Con<AudioSource>("Sonidos").gameObject;
		var sonido = sonidos.AddComponent<sonidosLiga>();
		sonidos.SendMessage("Start");
		sonido.sonidoClick();
		Assert.Equal("Sound of Sonidos plays" + Environment.NewLine, Salida);
	}
}
