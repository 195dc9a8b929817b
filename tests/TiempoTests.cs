/*
 * Checks the countdowns to the next bonus and the next league match: which button is shown, the
 * remaining time and price in texts, and the scene change when the match is far off.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TiempoTests : Escena
{
	/// <summary>
	/// Both buttons are left inactive, as prefabs, so scene lookups see only the clones FixedUpdate
	/// makes.
	/// </summary>
	tiempoNextBonus Bonus(DateTime siguienteBonus)
	{
		Con<DB>("DB");
		PlayerPrefs.SetString("fechaSiguienteBonus", siguienteBonus.ToString());
		Objeto("Canvas", "Canvas");
		var bonus = Con<tiempoNextBonus>("tiempoNextBonus");
		bonus.boton_Bonus = Objeto("boton_bonus", "boton_bonus");
		bonus.boton_nextBonus = Objeto("boton_nextBonus", "boton_nextBonus");
		bonus.boton_Bonus.SetActive(false);
		bonus.boton_nextBonus.SetActive(false);
		return bonus;
	}

	/// <summary>
	/// The second FixedUpdate checks that no extra clone is added; the old boton_bonus(Clone) is
	/// removed and the new clone is parented to Canvas. The time reads 3:59:5x because a few
	/// seconds pass between setting four hours and reading.
	/// </summary>
	[Fact]
	public void ConElBonusPendienteSeMuestraLaCuentaAtras()
	{
		var bonus = Bonus(DateTime.Now.AddHours(4));
		var texto = Con<Text>("Text_tiempoSiguienteBonus");
		Objeto("boton_bonus(Clone)", "boton_bonus");
		bonus.gameObject.SendMessage("FixedUpdate");
		bonus.gameObject.SendMessage("FixedUpdate");
		var botones = GameObject.FindGameObjectsWithTag("boton_nextBonus");
		Assert.Equal("boton_nextBonus(Clone)", Assert.Single(botones).name);
		Assert.Same(GameObject.Find("Canvas").transform, botones[0].transform.parent);
		Assert.Null(GameObject.FindGameObjectWithTag("boton_bonus"));
		Assert.Matches(@"^3:59:5\d$", texto.text);
	}

	/// <summary>
	/// The mirror case: with the bonus a minute overdue, the next-bonus clone goes and exactly one
	/// boton_bonus clone appears under Canvas.
	/// </summary>
	[Fact]
	public void ConElBonusVencidoVuelveElBotonDeBonus()
	{
		var bonus = Bonus(DateTime.Now.AddMinutes(-1));
		Objeto("boton_nextBonus(Clone)", "boton_nextBonus");
		bonus.gameObject.SendMessage("FixedUpdate");
		bonus.gameObject.SendMessage("FixedUpdate");
		Assert.Null(GameObject.FindGameObjectWithTag("boton_nextBonus"));
		var botones = GameObject.FindGameObjectsWithTag("boton_bonus");
		Assert.Equal("boton_bonus(Clone)", Assert.Single(botones).name);
		Assert.Same(GameObject.Find("Canvas").transform, botones[0].transform.parent);
	}

	/// <summary>
	/// fecha sets the match date before tiempoEntrePartidos exists, then one FixedUpdate is sent.
	/// </summary>
	GameObject Partido(Action fecha)
	{
		Con<DB>("DB");
		fecha();
		Objeto("Button_TiempoSiguientePartido");
		Con<Text>("Text_tiempoEntrePartidos");
		Con<Text>("Text_adelantarTiempo");
		var tiempo = Con<tiempoEntrePartidos>("tiempoEntrePartidos").gameObject;
		tiempo.SendMessage("FixedUpdate");
		return tiempo;
	}

	[Fact]
	public void AntesDelPartidoSeMuestranTiempoYPrecio()
	{
		Partido(DB.setFechaSiguientePartido);
		Assert.Matches(@"^12:5\d$", GameObject.Find("Text_tiempoEntrePartidos").GetComponent<Text>().text);
		Assert.Equal("130", GameObject.Find("Text_adelantarTiempo").GetComponent<Text>().text);
		Assert.NotNull(GameObject.Find("Button_TiempoSiguientePartido"));
		Assert.DoesNotContain("MenuLiga", Salida);
	}

	[Fact]
	public void PasadaLaHoraSeQuitaElBoton()
	{
		Partido(DB.reiniciarFechaSiguientePartido);
		Assert.Null(GameObject.Find("Button_TiempoSiguientePartido"));
		Assert.NotNull(GameObject.Find("tiempoEntrePartidos"));
	}

	/// <summary>
	/// 25 minutes ahead is over 20, so MenuLiga loads; LoadScene here empties the scene, which is
	/// why tiempoEntrePartidos is gone.
	/// </summary>
	[Fact]
	public void ConMasDeVeinteMinutosSeCargaMenuLiga()
	{
		Partido(() => PlayerPrefs.SetString("fechaProximoPartido", DateTime.Now.AddMinutes(25).ToString()));
		Assert.Contains("Scene loaded: MenuLiga", Salida);
		Assert.Null(GameObject.Find("tiempoEntrePartidos"));
	}
}
