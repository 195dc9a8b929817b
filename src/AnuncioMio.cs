using UnityEngine;

public class AnuncioMio : MonoBehaviour {

	public GameObject fasterFinger;
	// Use this for initialization
	void Start () {
		// Counter below 1 or ad-free purchase removes both promotions; int.Parse throws on
		// non-numeric label text.
		if(int.Parse( GameObject.Find ("Lable").GetComponent<TextMesh>().text ) < 1 || DB.noAdsComprado() )
		{

			Destroy (gameObject);
			Destroy (fasterFinger);
		}
		else{
			int azar = Random.Range (0,10);
			if (azar<15)
			{
				Destroy (fasterFinger);
			} else {
				Destroy (gameObject);
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
