using UnityEngine;

public class sonidosLiga : MonoBehaviour {
	AudioSource[] audio;

	// Use this for initialization
	void Start () {
		audio = gameObject.GetComponents<AudioSource>();

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	// Sonido click botones
	public void sonidoClick () {
		// Plays the first AudioSource; Start must already have filled the array.
		audio[0].Play();
	}

}
