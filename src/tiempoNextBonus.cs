/*
 * Shows either the bonus button or a countdown button, and swaps them on the canvas when the next
 * bonus date stored in DB is reached.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SceneManagement;

public class tiempoNextBonus : MonoBehaviour {

	public GameObject boton_Bonus;
	public GameObject boton_nextBonus;

	private DateTime FechaSiguienteBonus;
	public static int precioAdelantarTiempo;

	private string minutos; 
	private string segundos;
	


	void Awake()
	{
		FechaSiguienteBonus = DateTime.Parse(DB.getFechaSiguienteBonus());
	}
	
	// Use this for initialization
	void Start () {		
		
	}

	
	void FixedUpdate()
	{
		// The date is re-read every step so that a new date written by botones.botonBonus takes
		// effect at once.
		FechaSiguienteBonus = DateTime.Parse(DB.getFechaSiguienteBonus());
		
		DateTime hoy = DateTime.Now;
		TimeSpan timeDiff = FechaSiguienteBonus.Subtract(hoy);
		if(hoy <= FechaSiguienteBonus)
		{


			// The countdown button is cloned only if no object tagged boton_nextBonus exists, and
			// it is parented to the Canvas with worldPositionStays false.
			if(GameObject.FindGameObjectWithTag("boton_nextBonus") == null)
			{

				GameObject nbonus_objeto = Instantiate(boton_nextBonus, new Vector3(boton_nextBonus.transform.position.x, boton_nextBonus.transform.position.y, 0f), Quaternion.identity) as GameObject;
				nbonus_objeto.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
				


			}

			if(GameObject.FindGameObjectWithTag("boton_bonus") != null)
			{
				Destroy(GameObject.FindGameObjectWithTag("boton_bonus"));
			} 

			if(timeDiff.Seconds >= 10)
			{
				segundos =  timeDiff.Seconds+"";
				
			}
			else
			{
				segundos = "0"+timeDiff.Seconds;
			}
			if(timeDiff.Minutes >= 10)
			{
				minutos = timeDiff.Minutes+"";
			}
			else
			{
				minutos = "0"+timeDiff.Minutes;
			}

			// Minutes and seconds are zero-padded but hours are not: 1 h 5 min 7 s shows as
			// 1:05:07.
			GameObject.Find("Text_tiempoSiguienteBonus").GetComponent<Text>().text = timeDiff.Hours+ ":"+ minutos+":"+ segundos;
		}
		else
		{

			
			Destroy(GameObject.FindGameObjectWithTag("boton_nextBonus"));

			// Once the date has passed, the bonus button is recreated only if none is present, so
			// each step does not add another copy.
			if(GameObject.FindGameObjectWithTag("boton_bonus") == null)
			{
				GameObject bonus_objeto = Instantiate(boton_Bonus, new Vector3(boton_Bonus.transform.position.x, boton_Bonus.transform.position.y, 0f), Quaternion.identity) as GameObject;
				bonus_objeto.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
				
			} 

		}
	}
	







}
