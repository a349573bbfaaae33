/*
 * Runs the sequence after a death once Go is set, timing it with MyTime counting down from 100. At
 * 2 seconds (98) it switches the camera to the game-over clip if no lives remain, and sets End0.
 * With lives left, play resumes on a click after 0.5 seconds once End0 is set, or by itself at 2
 * seconds, handing over to LookLevel. With no lives, the same click or timeout starts the Dark1
 * fade-in, plays the game-over clip at full volume and hands over to RealGameOver.
 */
using UnityEngine;

public class GameOver : MonoBehaviour {
	private Ralmelor ralmelor;


	public bool Go;
	public bool MusicOn;
	public bool End0;
	public bool End;
	public bool End2;

	public float MyTime = 100;

	// Use this for initialization
	void Start () {
	 
	}
	
	void Awake(){

		ralmelor = GameObject.Find ("Ralmelor").transform.GetComponent<Ralmelor> ();

	}

	// Update is called once per frame
	void Update () {
	 
		if (Go == true) {



			MyTime -= Time.deltaTime;

			if (MusicOn == false){
				if (MyTime <= 98){
					// End0 is set here whether or not lives remain and is not cleared in this
					// class, so on later runs the resume click is accepted from 0.5 seconds.
					if (End0 == false){
						if (ralmelor.NumLife < 1) {
							GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().enabled = false;
							if(ralmelor.End == null){
							ralmelor.End = (AudioClip)Resources.Load ("game_over");
							}
						    GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().clip = ralmelor.End;
							// The source is re-enabled only when MusicGame is true, so with music
							// off the game-over clip does not play in this branch.
							if(ralmelor.MusicGame == true){
							    GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().enabled = true;}
						}
						End0 = true;
						MusicOn = true;
					}
				}
			}


			if (End0 == true) {
				if (MyTime <= 99.5) {
					if (Input.GetKeyDown (KeyCode.Mouse0) && ralmelor.NumLife > 0) {
						ralmelor.HaveMoney = false;
						GameObject.Find ("Ralmelor").transform.GetComponent<Animator> ().enabled = true;
						MusicOn = false;
						Go = false;
						ralmelor.gameOver = false;

						GameObject.Find ("LookLevel").transform.GetComponent<LookLevel> ().Go = true;
						
						MyTime = 100;
					}
				}
				
				// This timed branch can run in the same frame that sets End0 above, so on a first
				// run with lives left, play resumes at 2 seconds.
				if (MyTime <= 98){
					if (ralmelor.NumLife > 0) {
						ralmelor.HaveMoney = false;
						GameObject.Find ("Ralmelor").transform.GetComponent<Animator> ().enabled = true;
						MusicOn = false;
						Go = false;
						ralmelor.gameOver = false;
						
						GameObject.Find ("LookLevel").transform.GetComponent<LookLevel> ().Go = true;

						
						
						MyTime = 100;
					}
				}
			}
			
			if (MyTime <= 99.5) {
				if (End == false) {
					if(Input.GetKeyDown(KeyCode.Mouse0)){
						
						// End is set and cleared inside this block. What stops the timed block
						// below from repeating the work in this frame is MyTime returning to 100.
						if(ralmelor.NumLife < 1){
							End = true;
							ralmelor.HaveMoney = false;
							
							// The M and S colliders are switched off so they take no clicks from
							// here on.
							GameObject.Find ("M").transform.GetComponent<BoxCollider2D> ().enabled = false;
							GameObject.Find ("S").transform.GetComponent<BoxCollider2D> ().enabled = false;
							
							GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().enabled = false;
							if(ralmelor.End == null){
							   ralmelor.End = (AudioClip)Resources.Load ("game_over");
							}
							GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().clip = ralmelor.End;
							GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().enabled = true;
							GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().volume = 1f;
							
							// Unlike the first switch, this one always enables the source, then
							// pauses it when music is off.
							if(ralmelor.MusicGame == false){
							GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().Pause();}
							
							
							GameObject.Find ("Ralmelor").transform.GetComponent<Animator> ().enabled = true;

							Debug.Log("Dark1");
							GameObject.Find("Dark1").GetComponent<Dark>().On = true;
							
							MyTime = 100;
							Go = false;
							MusicOn = false;
							End = false;
							GameObject.Find("RealGameOver").GetComponent<RealGameOver>().Go = true;
						
						}
					
					}
				}
			}

			if (MyTime <= 98) {
				if (End == false) {
					if(ralmelor.NumLife < 1){
						End = true;
						ralmelor.HaveMoney = false;
						
						GameObject.Find ("M").transform.GetComponent<BoxCollider2D> ().enabled = false;
						GameObject.Find ("S").transform.GetComponent<BoxCollider2D> ().enabled = false;
						
						GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().enabled = false;
						if(ralmelor.End == null){
						   ralmelor.End = (AudioClip)Resources.Load ("game_over");
						}
						GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().clip = ralmelor.End;
						GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().enabled = true;
						GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().volume = 1f;
						
						if(ralmelor.MusicGame == false){
						GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().Pause();}
						
						GameObject.Find ("Ralmelor").transform.GetComponent<Animator> ().enabled = true;

						Debug.Log("Dark1");
						GameObject.Find("Dark1").GetComponent<Dark>().On = true;
						
						MyTime = 100;
						Go = false;
						MusicOn = false;
						End = false;
					
						GameObject.Find("RealGameOver").GetComponent<RealGameOver>().Go = true;
					}
					
				}
			}

		}
	}
}
