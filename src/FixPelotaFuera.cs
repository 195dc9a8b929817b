using UnityEngine;

public class FixPelotaFuera : MonoBehaviour {
	public GameObject pelota;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// A ball outside x -16..18 or y -30..20 is put back at a fixed spot.
		if(pelota.transform.position.x > 18 || pelota.transform.position.x < -16 || pelota.transform.position.y > 20 || pelota.transform.position.y < -30){
			pelota.transform.position = new Vector3(0.68f,-5.72f,-0.5f);
		} 
	}
}
