/*
 * Counts down to the next match date stored in DB, showing the time left and the coin price to
 * skip it, and removes the wait button once that date has passed.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SceneManagement;

public class tiempoEntrePartidos : MonoBehaviour {
	
	private DateTime FechaSiguientePartido;
	public static int precioAdelantarTiempo;

	void Awake()
	{
		FechaSiguientePartido = DateTime.Parse(DB.getFechaSiguientePartido());
	}

	// Use this for initialization
	void Start () {

	}
	void FixedUpdate()
	{
		DateTime hoy = DateTime.Now;
		TimeSpan timeDiff = FechaSiguientePartido.Subtract(hoy);
		if(hoy <= FechaSiguientePartido)
		{
			if(timeDiff.Seconds >= 10)
			{
				GameObject.Find("Text_tiempoEntrePartidos").GetComponent<Text>().text = timeDiff.Minutes+ ":"+ timeDiff.Seconds;
			}
			else
			{
				GameObject.Find("Text_tiempoEntrePartidos").GetComponent<Text>().text = timeDiff.Minutes+ ":0"+ timeDiff.Seconds;
			}
			// The price grows by 10 per whole minute left: 4 minutes 30 seconds gives 4*10+10 =
			// 50.
			precioAdelantarTiempo = (timeDiff.Minutes*10)+10;
			GameObject.Find("Text_adelantarTiempo").GetComponent<Text>().text = precioAdelantarTiempo.ToString();
		}
		else
		{
			Destroy(GameObject.Find("Button_TiempoSiguientePartido"));
		}

		// Minutes is the TimeSpan's minutes component, not its total minutes.
		if(timeDiff.Minutes > 20)
		{
			SceneManager.LoadScene("MenuLiga");
		}


	}

}
