/*
 * Signs the player in to Google Play Games when the scene starts, then posts two leaderboard
 * scores and unlocks achievements from stored progress. Awake activates the Play Games platform so
 * that Social.Active, which Start casts to PlayGamesPlatform, is already set. The matches-played
 * count is read from the text of the Lable TextMesh, while leagues won and the current division
 * come from DB.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms; 
using GooglePlayGames;
using GooglePlayGames.BasicApi;

using Com.Google.Android.Gms.Common.Api;
using Com.Google.Android.Gms.Games.Stats;





public class logrosGooglePlay : MonoBehaviour {
	
	
	void Awake()
	{
		PlayGamesPlatform.DebugLogEnabled = false;
		PlayGamesPlatform.Activate();
	}

	void Start () {
		

		// PlayerPrefs returns 0 for a missing key, so the first run takes the regular Authenticate
		// and then stores primeraVez as 1; later runs use the Play Games overload with its flag
		// set to true.
		if(PlayerPrefs.GetInt("primeraVez") == 0)
		{

			Social.localUser.Authenticate((bool success) => {return;});
			PlayerPrefs.SetInt("primeraVez",1);
		}
		else		
		{
			((PlayGamesPlatform) Social.Active).Authenticate((bool success) => {return;}, true);	
		}

		
		// Scores and achievements are sent right after Authenticate returns, not from its
		// callback, and their results are ignored. The Lable text must parse as an integer, or
		// int.Parse throws and no later report is made.
		Social.ReportScore( int.Parse(GameObject.Find("Lable").GetComponent<TextMesh>().text),"<LEADERBOARD_ID_PARTIDOS_JUGADOS>",(bool succes)=>{});
		Social.ReportScore( DB.getLigasGanadas(),"<LEADERBOARD_ID_LIGAS_COMPLETADAS>",(bool succes)=>{});
		
		//logros Partidos Jugados
		if(int.Parse(GameObject.Find("Lable").GetComponent<TextMesh>().text) >= 1)
		{
			// The thresholds are cumulative: with 12 matches played, the 1, 5 and 10 achievements
			// are each reported at 100 percent.
			Social.ReportProgress("<ACHIEVEMENT_ID_1>", 100.0f, (bool success)=>{});
		}
		if(int.Parse(GameObject.Find("Lable").GetComponent<TextMesh>().text) >= 5)
		{
			Social.ReportProgress("<ACHIEVEMENT_ID_5>", 100.0f, (bool success)=>{});
		}
		if(int.Parse(GameObject.Find("Lable").GetComponent<TextMesh>().text) >= 10)
		{
			Social.ReportProgress("<ACHIEVEMENT_ID_10>", 100.0f, (bool success)=>{});
		}
		if(int.Parse(GameObject.Find("Lable").GetComponent<TextMesh>().text) >= 20)
		{
			Social.ReportProgress("<ACHIEVEMENT_ID_20>", 100.0f, (bool success)=>{});
		}
		if(int.Parse(GameObject.Find("Lable").GetComponent<TextMesh>().text) >= 40)
		{
			Social.ReportProgress("<ACHIEVEMENT_ID_40>", 100.0f, (bool success)=>{});
		}
		if(int.Parse(GameObject.Find("Lable").GetComponent<TextMesh>().text) >= 80)
		{
			Social.ReportProgress("<ACHIEVEMENT_ID_80>", 100.0f, (bool success)=>{});
		}
		if(int.Parse(GameObject.Find("Lable").GetComponent<TextMesh>().text) >= 150)
		{
			Social.ReportProgress("<ACHIEVEMENT_ID_150>", 100.0f, (bool success)=>{});
		}

		//logros Ligas Completadas
		if(DB.getLigasGanadas() >= 1)
		{
			Social.ReportProgress("<ACHIEVEMENT_ID_1_LEAGUE>", 100.0f, (bool success)=>{});
		}
		if(DB.getLigasGanadas() >= 10)
		{
			Social.ReportProgress("<ACHIEVEMENT_ID_10_LEAGUES>", 100.0f, (bool success)=>{});
		}

		//logros Divisiones
		if(DB.getDivisionActual() <= 9)
		{
			// Division checks use <=, so a current division of 7 reports the division 9, 8 and 7
			// achievements.
			Social.ReportProgress("<ACHIEVEMENT_ID_DIVISION_9>", 100.0f, (bool success)=>{});
		}
		if(DB.getDivisionActual() <= 8)
		{
			Social.ReportProgress("<ACHIEVEMENT_ID_DIVISION_8>", 100.0f, (bool success)=>{});
		}
		if(DB.getDivisionActual() <= 7)
		{
			Social.ReportProgress("<ACHIEVEMENT_ID_DIVISION_7>", 100.0f, (bool success)=>{});
		}
		if(DB.getDivisionActual() <= 6)
		{
			Social.ReportProgress("<ACHIEVEMENT_ID_DIVISION_6>", 100.0f, (bool success)=>{});
		}
		if(DB.getDivisionActual() <= 5)
		{
			Social.ReportProgress("<ACHIEVEMENT_ID_DIVISION_5>", 100.0f, (bool success)=>{});
		}
		if(DB.getDivisionActual() <= 4)
		{
			Social.ReportProgress("<ACHIEVEMENT_ID_DIVISION_4>", 100.0f, (bool success)=>{});
		}
		if(DB.getDivisionActual() <= 3)
		{
			Social.ReportProgress("<ACHIEVEMENT_ID_DIVISION_3>", 100.0f, (bool success)=>{});
		}
		if(DB.getDivisionActual() <= 2)
		{
			Social.ReportProgress("<ACHIEVEMENT_ID_DIVISION_2>", 100.0f, (bool success)=>{});
		}
		if(DB.getDivisionActual() <= 1)
		{
			Social.ReportProgress("<ACHIEVEMENT_ID_DIVISION_1>", 100.0f, (bool success)=>{});
		}



	
	}
	
	// Update is called once per frame
	void Update () {
		


	}


}
