/*
 * Returns from a game to the main menu and resets the player's state once Go is set. It waits
 * until the Dark1 fader has no fade in progress and one second has passed (MyTime below 99). Then,
 * in a single frame, it switches the camera music to the intro clip, starts Dark1 fading out,
 * re-enables the menu colliders, removes the "Zombies" root and resets Ralmelor's counters.
 */
using UnityEngine;

public class ExitForMain : MonoBehaviour {

	public bool Go;
	private Ralmelor ralmelor;
	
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

			// Both Dark1 flags must be clear, so a fade-in started by GameOver has to finish
			// first.
			if (GameObject.Find("Dark1").GetComponent<Dark>().On == false){
				if (GameObject.Find("Dark1").GetComponent<Dark>().Off == false){
					if (MyTime < 99){ 
						GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().enabled = false;
						// The intro clip is loaded from Resources only on first use and then kept
						// on Logo for later calls.
						if(GameObject.Find("Logo").GetComponent<Logo>().Intro == null){
							GameObject.Find("Logo").GetComponent<Logo>().Intro = (AudioClip)Resources.Load ("intro");
						 }
						GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().clip =  GameObject.Find("Logo").GetComponent<Logo>().Intro;

						GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().enabled = true;
						GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().volume = 0.5f;

						GameObject.Find ("MainBackground").transform.position = new Vector3(0,0,-70);
						
						GameObject.Find("Dark1").GetComponent<Dark>().Off = true;
						
						GameObject.Find ("TextExit").transform.GetComponent<BoxCollider2D> ().enabled = true;

						GameObject.Find ("TextLanguage").transform.GetComponent<BoxCollider2D> ().enabled = true;
						GameObject.Find ("TextRussian").transform.GetComponent<BoxCollider2D> ().enabled = true;
						GameObject.Find ("TextSpanish").transform.GetComponent<BoxCollider2D> ().enabled = true;
						GameObject.Find ("TextGerman").transform.GetComponent<BoxCollider2D> ().enabled = true;
						GameObject.Find ("TextChinese").transform.GetComponent<BoxCollider2D> ().enabled = true;
						GameObject.Find ("TextAuthor").transform.GetComponent<BoxCollider2D> ().enabled = true;
						GameObject.Find ("TextNewGame").transform.GetComponent<BoxCollider2D> ().enabled = true;
						GameObject.Find ("TextNewGame").transform.GetComponent<TextNewGame> ().enabled = true;

						GameObject.Find("Ralmelor").transform.position = new Vector3(6.08F,-0.62F,-7);
						
						// Destroy takes effect at the end of the frame. After that, Cell, Clip and
						// Hive, which look up "Zombies" each frame, stop advancing their timers.
						GameObject.Destroy(GameObject.Find ("Zombies"));
						
						
						// Parking the Questionnaire at x 111.02 re-arms Exit, which ignores clicks
						// unless the Questionnaire's x is above 80.
						GameObject.Find ("Questionnaire").transform.position = new Vector3 (111.02F, 8.9F, -30F);
						ralmelor.NextL();
						
						ralmelor.MyPosition = 2;
						ralmelor.NewG();
						ralmelor.gameOver = false;
						ralmelor.Life = true;
						ralmelor.StandartGreed = 10;
						ralmelor.Greed = 10;
						ralmelor.Score = 0;
						ralmelor.Level = 1;
						
						ralmelor.HiveSpeed = 0.001f;
						ralmelor.NumLife = 5;
						
						if(ralmelor.MusicGame == false){
						GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().Pause();}
						
						ralmelor.PauseGame = false;
						MyTime = 100;
						Go = false;
					}
				}
			}
		}
	}
}
