using UnityEngine;
using UnityEngine.UI;


public class NoEstoyEnLiga : MonoBehaviour {


	// Use this for initialization
	void Start () {
		// Entering this scene clears the league flag, then shows the saved coin total.
		ControladorLiga.estoyEnLiga = false;

		
		GameObject [] t_coins= GameObject.FindGameObjectsWithTag("Text_coins");
		foreach(GameObject txt_coins in t_coins)
		{						
			txt_coins.GetComponent<Text>().text =DB.getCoins().ToString();						
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
