/*
 * Runs logrosGooglePlay against a Play Games platform that records scores and achievements and
 * prints them when its screens are shown.
 */
using UnityEngine;
using Xunit;

public class GooglePlayTests : Escena
{
	/// <summary>
	/// Sets the league wins, the division drop and Lable's match count, sends Start, then shows
	/// both screens so whatever Start reported lands in the captured output.
	/// </summary>
	GameObject Logros(string partidos, int ligas, int bajarDivisiones)
	{
		Con<DB>("DB");
		for (int i = 0; i < ligas; i++)
		{
			DB.SumarUnaLigaGanada();
		}
		DB.setDivisionActual(-bajarDivisiones);
		Con<TextMesh>("Lable").text = partidos;
		var logros = Con<logrosGooglePlay>("logrosGooglePlay").gameObject;
		logros.SendMessage("Start");
		Social.Active.ShowLeaderboardUI();
		Social.Active.ShowAchievementsUI();
		return logros;
	}

	[Fact]
	public void PrimerInicioIniciaSesionYLosSiguientesEnSilencio()
	{
		var logros = Logros("0", 0, 0);
		Assert.Contains("Play Games: signed in" + System.Environment.NewLine, Salida);
		Assert.Equal(1, PlayerPrefs.GetInt("primeraVez"));
		Assert.True(Social.localUser.authenticated);
		logros.SendMessage("Start");
		Assert.Contains("Play Games: signed in silently", Salida);
	}

	/// <summary>
	/// With 4 matches both scores are posted but only the first achievement; with 5 matches, one
	/// league and division 10 − 1 = 9 the next test expects four.
	/// </summary>
	[Fact]
	public void SePublicanPuntuacionesYSoloLosLogrosAlcanzados()
	{
		Logros("4", 0, 0);
		Assert.Contains("Leaderboards: <LEADERBOARD_ID_PARTIDOS_JUGADOS> 4, <LEADERBOARD_ID_LIGAS_COMPLETADAS> 0", Salida);
		Assert.Contains("Achievements: <ACHIEVEMENT_ID_1>" + System.Environment.NewLine, Salida);
	}

	[Fact]
	public void LosLogrosSeDesbloqueanEnSuUmbral()
	{
		Logros("5", 1, 1);
		Assert.Contains("Achievements: <ACHIEVEMENT_ID_1>, <ACHIEVEMENT_ID_5>, <ACHIEVEMENT_ID_1_LEAGUE>, <ACHIEVEMENT_ID_DIVISION_9>"
			+ System.Environment.NewLine, Salida);
	}

	[Fact]
	public void LosBotonesMuestranLasPantallasSoloConSesion()
	{
		var botones = Con<GooglePlayButtons>("GooglePlayButtons");
		Con<logrosGooglePlay>("logrosGooglePlay");
		botones.botonRanking();
		Assert.Equal("Play Games: signed in" + System.Environment.NewLine, Salida);
		Social.Active.ReportScore(3, "tabla", ok => { });
		botones.botonRanking();
		botones.botonLogros();
		Assert.EndsWith("Leaderboards: tabla 3" + System.Environment.NewLine + "Achievements: " + System.Environment.NewLine, Salida);
	}
}
