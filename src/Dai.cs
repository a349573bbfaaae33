/*
 * Every 5 seconds of unpaused, living play (MyTime from 100 down to 95), while the sibling Zombie
 * is not Bad, swaps this object's AudioSource to a randomly chosen clip and its matching volume.
 */
using UnityEngine;

public class Dai : MonoBehaviour {
	private Ralmelor ralmelor;
	private Zombie zombie;

	public int NumRand ;
	public int _NumRand;
	public AudioClip[] Dais = new AudioClip[0];
	public float[] VolumeDais = new float[0];

	public float MyTime = 100;

	void Awake(){

		zombie = gameObject.transform.GetComponent<Zombie> ();
		ralmelor = GameObject.Find ("Ralmelor").transform.GetComponent<Ralmelor> ();		
	}

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		if (ralmelor.Life == true) {
			if (ralmelor.LevelWin == false) {
				if (ralmelor.PauseGame == false) {
					if (zombie.Bad == false) {
						if (ralmelor.gameOver == false) {
							MyTime -= Time.deltaTime;
							
							if (MyTime < 95){
								MyTime = 100;
								gameObject.transform.GetComponent<AudioSource>().enabled = false;
								// The integer range excludes NumRand, so NumRand 3 gives index 0,
								// 1 or 2; Dais and VolumeDais need at least NumRand entries each,
								// paired by index.
								_NumRand = Random.Range(0,NumRand);							
							    gameObject.transform.GetComponent<AudioSource>().clip =  Dais[_NumRand];
								gameObject.transform.GetComponent<AudioSource>().volume = VolumeDais[_NumRand];
								if (ralmelor.SoundGame == true){
									gameObject.transform.GetComponent<AudioSource>().enabled = true;
								}
							}
							
						}
					}
				}

			}
		}
	}
}
