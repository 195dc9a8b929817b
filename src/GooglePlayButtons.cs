/*
 * Button handlers that open the leaderboard or achievements screen when the local user is signed
 * in, and otherwise only start sign-in.
 */
using UnityEngine;
using UnityEngine.UI;


public class GooglePlayButtons : MonoBehaviour {



	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	#region GooglePlayGameSevice

	public void botonRanking()
	{			
		if (Social.localUser.authenticated) 
		{
			((GooglePlayGames.PlayGamesPlatform)Social.Active).ShowLeaderboardUI();
		} 
		else 
		{
			// The sign-in result is ignored, so the player must press the button again after
			// signing in.
			Social.localUser.Authenticate((bool success) => {return;});
		}
	}
	public void botonLogros()
	{
		if (Social.localUser.authenticated) 
		{
			Social.Active.ShowAchievementsUI();
		} 
		else 
		{
			Social.localUser.Authenticate((bool success) => {return;});
		}

	}

	#endregion
}
