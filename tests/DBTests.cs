/*
 * Checks the defaults DB writes on a first start, that a second DB keeps the stored values, and
 * that the reset methods bring the defaults back.
 */
using System;
using UnityEngine;
using Xunit;

public class DBTests : Escena
{
	[Fact]
	public void PrimerInicioGuardaLosValoresInicialesYLosSiguientesLosConservan()
	{
		Con<DB>("DB");
		Assert.Equal(0, PlayerPrefs.GetInt("noAdsComprado"));
		Assert.Equal(0, PlayerPrefs.GetInt("primeraVez"));
		Assert.Equal(100, DB.miJugadorActual());
		Assert.Equal(10, DB.getPartidosRestantes());
		Assert.Equal(0, DB.getPuntosLiga());
		Assert.Equal(10, DB.getDivisionActual());
		Assert.Equal(50, DB.getCoins());
		Assert.Equal(1, DB.getPartidosExtraJugados());
		Assert.Equal(0, DB.getLigasGanadas());
		Assert.Equal(0, PlayerPrefs.GetInt("appValorada"));
		Assert.InRange(DateTime.Parse(DB.getFechaSiguientePartido()), DateTime.Now.AddMinutes(-1), DateTime.Now);
		Assert.InRange(DateTime.Parse(DB.getFechaSiguienteBonus()), DateTime.Now.AddMinutes(-1), DateTime.Now);

		// setCoins, setDivisionActual and setPartidosRestantes add their argument: coins 50 + 25 =
		// 75, division 10 − 1 = 9, matches left 10 − 1 = 9; after two calls with 5 the test
		// expects 4 extra matches.
		DB.setCoins(25);
		DB.setPuntosLiga(3);
		DB.setDivisionActual(-1);
		DB.setPartidosRestantes(-1);
		DB.setPartidosExtraJugados(5);
		DB.setPartidosExtraJugados(5);
		DB.SumarUnaLigaGanada();
		// This second DB finds the keys already stored and must not overwrite them, or the sums
		// above would be lost.
		Con<DB>("DB");
		Assert.Equal(75, DB.getCoins());
		Assert.Equal(3, DB.getPuntosLiga());
		Assert.Equal(9, DB.getDivisionActual());
		Assert.Equal(9, DB.getPartidosRestantes());
		Assert.Equal(4, DB.getPartidosExtraJugados());
		Assert.Equal(1, DB.getLigasGanadas());

		DB.resetPuntosLiga();
		DB.resetPartidosRestantes();
		DB.resetPartidosExtraJugados();
		Assert.Equal(0, DB.getPuntosLiga());
		Assert.Equal(10, DB.getPartidosRestantes());
		Assert.Equal(1, DB.getPartidosExtraJugados());
	}
}
