/*
 * Keeps the game's saved state in PlayerPrefs behind static getters and setters: the no-ads flag,
 * league player, remaining matches, points, division, coins, extra-match counter, leagues won, and
 * two timestamps. Awake writes each key's default only when that key is missing, so an existing
 * save is never overwritten, and destroys the ad object when no-ads was bought. The static methods
 * read and write the keys directly. A key that was never set reads as 0 from GetInt, or as an
 * empty string from GetString.
 */
using UnityEngine;
using UnityEngine.UI;
using System;


public class DB : MonoBehaviour {


	void Awake(){
		if(!PlayerPrefs.HasKey("noAdsComprado"))
		{
			PlayerPrefs.SetInt("noAdsComprado", 0);
		}
		//SI Tiene comprado NOADS elimina el objeto con el script de publicidad
		if(noAdsComprado())
		{
			Destroy(GameObject.Find("EasyGoogleMobileAds"));
		}






		if(!PlayerPrefs.HasKey("primeraVez"))
		{
			PlayerPrefs.SetInt("primeraVez",0);
		}
		if(!PlayerPrefs.HasKey("miJugadorLiga"))
		{
			PlayerPrefs.SetInt("miJugadorLiga",100);
		}
		if(!PlayerPrefs.HasKey("partidosLigaRestantes"))
		{
			PlayerPrefs.SetInt("partidosLigaRestantes",10);
		}
		if(!PlayerPrefs.HasKey("puntosLiga"))
		{
			PlayerPrefs.SetInt("puntosLiga",0);
		}
		if(!PlayerPrefs.HasKey("divisionActual"))
		{
			PlayerPrefs.SetInt("divisionActual",10);
		}
		if(!PlayerPrefs.HasKey("coins"))
		{	
			PlayerPrefs.SetInt("coins",50);
		}
		if(!PlayerPrefs.HasKey("partidosExtraJugados"))
		{	
			PlayerPrefs.SetInt("partidosExtraJugados",1);
		}
		if(!PlayerPrefs.HasKey("ligasGanadas"))
		{
			PlayerPrefs.SetInt("ligasGanadas",0);
		}
		if(!PlayerPrefs.HasKey("fechaProximoPartido"))
		{
			PlayerPrefs.SetString ("fechaProximoPartido", DateTime.Now.ToString());
		}
		if(!PlayerPrefs.HasKey("fechaSiguienteBonus"))
		{
			PlayerPrefs.SetString ("fechaSiguienteBonus", DateTime.Now.ToString());
		}
		if(!PlayerPrefs.HasKey("appValorada"))
		{
			PlayerPrefs.SetInt("appValorada",0);
		}


	}



	//Metodo para comprar QuitarAnuncios
	public static void comprarNoAds()
	{
		PlayerPrefs.SetInt("noAdsComprado",1);
	}

	/// <summary>
	/// Returns true only for a stored value of exactly 1; 0 or any other value counts as not
	/// bought.
	/// </summary>
	public static bool noAdsComprado()
	{
		if(PlayerPrefs.GetInt ("noAdsComprado") == 1)
		{
			return true;
		}
		return false;
	}

	public static void miJugadorLiga(int num)
	{
		PlayerPrefs.SetInt("miJugadorLiga",num);
	}

	public static int miJugadorActual()
	{
		return PlayerPrefs.GetInt("miJugadorLiga");
	}

	/// <summary>
	/// Adds num to the stored count instead of replacing it: with 10 left, passing -1 leaves 9.
	/// </summary>
	public static void setPartidosRestantes(int num)
	{
		PlayerPrefs.SetInt("partidosLigaRestantes", PlayerPrefs.GetInt("partidosLigaRestantes")+num);
	}
	public static void resetPartidosRestantes()
	{
		PlayerPrefs.SetInt("partidosLigaRestantes", 10);
	}
	public static int getPartidosRestantes()
	{
		return PlayerPrefs.GetInt("partidosLigaRestantes");
	}

	/// <summary>
	/// Like the other set methods here, this adds num to the stored total, so the caller passes a
	/// change, not a new value.
	/// </summary>
	public static void setPuntosLiga(int num)
	{
		PlayerPrefs.SetInt("puntosLiga", PlayerPrefs.GetInt("puntosLiga")+num);

	}
	public static void resetPuntosLiga()
	{
		PlayerPrefs.SetInt("puntosLiga",0);
	}
	public static int getPuntosLiga()
	{
		return PlayerPrefs.GetInt("puntosLiga");
	}

	public static void setDivisionActual(int num)
	{
		PlayerPrefs.SetInt("divisionActual", PlayerPrefs.GetInt("divisionActual")+num);

	}
	public static int getDivisionActual()
	{
		return PlayerPrefs.GetInt("divisionActual");
	}

	public static void setCoins(int num)
	{
		PlayerPrefs.SetInt ("coins", PlayerPrefs.GetInt ("coins") + num);
	}

	public static int getCoins()
	{
		return PlayerPrefs.GetInt ("coins");
	}

	/// <summary>
	/// The num argument is never used; each call doubles the stored value, so from the default of 1
	/// it goes 2, 4, 8, until the reset method puts it back to 1.
	/// </summary>
	public static void setPartidosExtraJugados(int num)
	{
		PlayerPrefs.SetInt ("partidosExtraJugados", PlayerPrefs.GetInt("partidosExtraJugados")*2);
	}
	public static void resetPartidosExtraJugados()
	{
		PlayerPrefs.SetInt("partidosExtraJugados",1);
	}
	public static int getPartidosExtraJugados()
	{
		return PlayerPrefs.GetInt("partidosExtraJugados");

	}

	public static void SumarUnaLigaGanada()
	{
		PlayerPrefs.SetInt("ligasGanadas", PlayerPrefs.GetInt("ligasGanadas")+1);
	}
	public static int getLigasGanadas()
	{
		return PlayerPrefs.GetInt("ligasGanadas");
	}

	/// <summary>
	/// Stores the time as a string from DateTime.ToString, so its format follows the device's
	/// current culture.
	/// </summary>
	public static void setFechaSiguientePartido()
	{
		PlayerPrefs.SetString ("fechaProximoPartido", DateTime.Now.AddHours(0.216).ToString());
	}
	/// <summary>
	/// Stores a time 5.21 hours before now, so the saved next-match time is already in the past.
	/// </summary>
	public static void reiniciarFechaSiguientePartido()
	{
		PlayerPrefs.SetString("fechaProximoPartido", DateTime.Now.AddHours(-5.21).ToString());
	}
	public static string getFechaSiguientePartido()
	{
		return PlayerPrefs.GetString("fechaProximoPartido");
	}

	public static void setFechaSiguienteBonus()
	{
		PlayerPrefs.SetString ("fechaSiguienteBonus", DateTime.Now.AddHours(4).ToString());
	}
	public static string getFechaSiguienteBonus()
	{
		return PlayerPrefs.GetString ("fechaSiguienteBonus");
	}

}
