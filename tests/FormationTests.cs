/*
 * Checks fixed formation positions for both players, the shift added by the static yFixer, and
 * Vector3.zero for an index out of range.
 */
using UnityEngine;
using Xunit;

public class FormationTests
{
	[Fact]
	public void LosDosLadosDeUnaFormacionSeDesplazanConYFixer()
	{
		Assert.Equal(new Vector3(0.74f, -20.53f, -0.5f), FormationManager.getPositionInFormation(0, 0));
		Assert.Equal(new Vector3(-5.77f, -16.9f, -0.5f), FormationManager.getPositionInFormation(3, 1));
		Assert.Equal(new Vector3(0.74f - 1.48f, 4.62f, -0.5f), FormationManager.getPositionInFormationJugador2(4, 3));
		// yFixer is static and adds to y only (−17.9 + 2 for slot 2, 2), so finally puts it back
		// to 0 to leave other tests unaffected.
		FormationManager.yFixer = 2f;
		try
		{
			Assert.Equal(new Vector3(6.22f, -17.9f + 2f, -0.5f), FormationManager.getPositionInFormation(2, 2));
			Assert.Equal(new Vector3(3.23f - 1.48f, -1.52f + 2f, -0.5f), FormationManager.getPositionInFormationJugador2(0, 4));
		}
		finally
		{
			FormationManager.yFixer = 0f;
		}
	}

	[Fact]
	public void UnIndiceFueraDeRangoDaCero()
	{
		Assert.Equal(Vector3.zero, FormationManager.getPositionInFormation(5, 0));
		Assert.Equal(Vector3.zero, FormationManager.getPositionInFormation(1, 5));
		Assert.Equal(Vector3.zero, FormationManager.getPositionInFormationJugador2(-1, 0));
		Assert.Equal(Vector3.zero, FormationManager.getPositionInFormationJugador2(2, -1));
	}
}
