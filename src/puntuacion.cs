using UnityEngine;
using UnityEngine.UI;

public class puntuacion : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// Copies the match count from the Lable TextMesh; both objects must exist under these
		// names.
		GameObject.Find("Text_Wins").GetComponent<Text>().text = GameObject.Find("Lable").GetComponent<TextMesh>().text;
		GameObject.Find("Text_Ligas").GetComponent<Text>().text = DB.getLigasGanadas().ToString();
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
