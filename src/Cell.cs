/*
 * Shows this object's sprite at random grid positions on a repeating timer while a level is
 * running. MyTime falls from 100 only while the level is unwon, the "Zombies" root exists, Life is
 * true and the game is unpaused, so pausing freezes the cycle. The cell opens 5 seconds in (MyTime
 * 95), stays open until 85, then resets to 100 and closes. Each cycle is therefore 5 seconds
 * closed and 10 open.
 */
using UnityEngine;

public class Cell : MonoBehaviour {

	private Ralmelor ralmelor;

	public bool Open = false;
	public AudioClip Open_a;
	public AudioClip Closed_a;  
	public float[] DataX = new float[0];
	public float[] DataY = new float[0];

	public float MyTime = 100;
	public bool Closed = true;


	// Use this for initialization
	void Start (){
	  
	}

	void Awake(){
		ralmelor = GameObject.Find ("Ralmelor").transform.GetComponent<Ralmelor> ();

	}
	
	// Update is called once per frame
	void Update () {
		if (ralmelor.LevelWin == false) {	
				if (GameObject.Find ("Zombies")) {		
				if (ralmelor.Life == true) {	
					if (ralmelor.PauseGame == false) {
						MyTime -= Time.deltaTime;
						
						if (Closed == true) {
							if (MyTime <= 95){
								Closed = false;
									Open = true;
									// Random.Range with ints excludes the upper bound, so DataX
									// needs at least 11 entries and DataY at least 5; the empty
									// defaults would throw here.
									gameObject.transform.position = new Vector3(DataX[Random.Range(0,11)],DataY[Random.Range(0,5)],-1);
									if (ralmelor.SoundGame == true) {
									  if(Open_a == null)
									  {
									    Open_a =  (AudioClip)Resources.Load("yachejka_otkr");
									  }
                                        AudioSource.PlayClipAtPoint(Open_a, GameObject.Find("Main Camera").transform.position,0.5f); 
									}
									gameObject.GetComponent<SpriteRenderer>().enabled = true;
								
							}
						}
						
						if (Open == true) {
							if (MyTime <= 85) {
								
								MyTime = 100;
								Open = false;
								Closed = true;
								
								if (ralmelor.SoundGame == true){
								    if(Closed_a == null)
									{
									 Closed_a =  (AudioClip)Resources.Load("yachejka_zakr");
									}
                                  AudioSource.PlayClipAtPoint(Closed_a, GameObject.Find("Main Camera").transform.position,0.5f); 
								}
								gameObject.GetComponent<SpriteRenderer>().enabled = false;
							}
						  }
						}
					}
				}
			}
	}
}
