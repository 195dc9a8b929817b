/*
 * One static flag shared between scripts; NoEstoyEnLiga's Start clears it.
 */
using UnityEngine;

public class ControladorLiga : MonoBehaviour {

	public static bool estoyEnLiga;

}
