/*
 * Handles a left click on this object's collider: OnMouseOver runs each frame while the pointer is
 * over it, and GetKeyDown is true only in the frame of the press. With a game running (the
 * "Zombies" root exists) it pauses play and brings up the Questionnaire. On the menu it brings up
 * the Questionnaire at another depth and hides every menu text, both the plain and _S variants.
 */
using UnityEngine;

public class Exit : MonoBehaviour {
	private Ralmelor ralmelor;


	// Use this for initialization
	void Start () {
	  
	}
	void Awake(){
		ralmelor = GameObject.Find ("Ralmelor").transform.GetComponent<Ralmelor> ();
		
		
	}

	void OnMouseOver(){
		// Clicks count only while the Questionnaire is parked far right. ExitForMain parks it at x
		// 111.02 and this method moves it to x 11.02, so further clicks are ignored until it is
		// parked again.
		if (GameObject.Find ("Questionnaire").transform.position.x > 80) {
			if (Input.GetKeyDown (KeyCode.Mouse0)) {

				if (GameObject.Find ("Zombies")) {
					// Paus is moved to its shown position only if the game was already paused
					// before this click.
					if (ralmelor.PauseGame == true){
						GameObject.Find("Paus").transform.position = new Vector3(-4F,1.6F,30F);
					}
					// The Pause button shows its Play_S sprite, matching the PauseGame flag set
					// below.
					GameObject.Find ("Pause").transform.GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("Pause").transform.GetComponent<Pause> ().Play_S;
					GameObject.Find ("Questionnaire").transform.position = new Vector3 (11.02F, 8.9F, -30F);
					ralmelor.PauseGame = true;
					if(ralmelor.MusicGame == true){
					GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().Pause();}
				} else{
					if(ralmelor.MusicGame == true){
					GameObject.Find("Main Camera").transform.GetComponent<AudioSource>().Pause();}
					GameObject.Find ("Questionnaire").transform.position = new Vector3 (11.02F, 8.9F, -75F);
					GameObject.Find ("TextNewGame").transform.GetComponent<MeshRenderer> ().enabled = false;
					GameObject.Find ("TextNewGame_S").transform.GetComponent<MeshRenderer> ().enabled = false;
					GameObject.Find ("TextExit_S").transform.GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find ("TextExit").transform.GetComponent<MeshRenderer>().enabled = false;
					
					GameObject.Find ("TextSound").transform.GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find ("TextSound_S").transform.GetComponent<MeshRenderer>().enabled = false;

					GameObject.Find ("TextMusic_S").transform.GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find ("TextMusic").transform.GetComponent<MeshRenderer>().enabled = false;
					
					GameObject.Find ("TextAuthor").transform.GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find ("TextAuthor_S").transform.GetComponent<MeshRenderer>().enabled = false;

					GameObject.Find ("TextLanguage").transform.GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find ("TextLanguage_S").transform.GetComponent<MeshRenderer>().enabled = false;

					GameObject.Find ("TextRussian").transform.GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find ("TextRussian_S").transform.GetComponent<MeshRenderer>().enabled = false;
					
					GameObject.Find ("TextSpanish").transform.GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find ("TextSpanish_S").transform.GetComponent<MeshRenderer>().enabled = false;

					GameObject.Find ("TextGerman").transform.GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find ("TextGerman_S ").transform.GetComponent<MeshRenderer>().enabled = false;
					
					GameObject.Find ("TextChinese").transform.GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find ("TextChinese_S").transform.GetComponent<MeshRenderer>().enabled = false;

				}
			}
		}
	}

	// Update is called once per frame
	void Update () {
	 
	}
}
