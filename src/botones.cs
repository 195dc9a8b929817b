/*
 * Menu button handlers for the rate-app popup, store links and the coin bonus, which write flags
 * to PlayerPrefs and coin data through DB.
 */
using UnityEngine;


public class botones : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void rateApp()
	{
		// Storing appValorada as 1 marks the app as rated; noValorarNunca sets the same flag
		// without opening the store.
		PlayerPrefs.SetInt("appValorada",1);
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.ixnolor.ultimateFootball");
		
	}
	
	public void linkFutbolChapas()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.ixnolor.basketballHeroes");
		
	}
	public void linkFasterFinger()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.ixnolor.basketballHeroes");
		
	}

	public void botonBonus()
	{
		GameObject.Find("Sonidos").GetComponent<sonidosLiga>().sonidoClick();

		DB.setCoins(10);		
		// tiempoNextBonus reads this date each FixedUpdate and shows its countdown button instead
		// of this one.
		DB.setFechaSiguienteBonus();

		// Every object tagged Text_coins is refreshed so that all visible counters show the new
		// DB.getCoins total.
		GameObject [] t_coins= GameObject.FindGameObjectsWithTag("Text_coins");
		foreach(GameObject txt_coins in t_coins)
		{						
			txt_coins.GetComponent<UnityEngine.UI.Text>().text =DB.getCoins().ToString();						
		}
		
		Destroy(GameObject.FindGameObjectWithTag("boton_bonus"));
	}

	#region popUpRateApp
	public void valorarAhora()
	{
		rateApp();
		Destroy(GameObject.FindGameObjectWithTag("popUpRateApp"));
	}
	public void recordarMasTarde()
	{
		// Closes the popup only and leaves appValorada unchanged.
		Destroy(GameObject.FindGameObjectWithTag("popUpRateApp"));
	}
	public void noValorarNunca()
	{
		PlayerPrefs.SetInt("appValorada",1);
		Destroy(GameObject.FindGameObjectWithTag("popUpRateApp"));
	}
	#endregion
}
