/*
 * Toggles the game's sound setting when the S label is clicked, provided Questionnaire sits beyond
 * x 80 and the game is not paused.
 */
using UnityEngine;

public class S : MonoBehaviour {
	private Ralmelor ralmelor;
	// Use this for initialization
	void Awake () {
		ralmelor = GameObject.Find ("Ralmelor").GetComponent<Ralmelor> ();
	}
	// Use this for initialization
	void Start () {
	
	}
	void OnMouseOver(){
		if(GameObject.Find("Questionnaire").transform.position.x > 80){
		if(Input.GetKeyDown(KeyCode.Mouse0) && !ralmelor.PauseGame){
				// Turning sound off dims the S and TextSound labels and their shadows to alpha
				// 0.2, and turning it on restores alpha 1; the choice is saved to PlayerPrefs
				// under SoundGame as 0 or 1 so it survives restarts.
				if(ralmelor.SoundGame ){
				ralmelor.SoundGame = false;
					GameObject.Find("S").GetComponent<TextMesh>().color = new Color(1f,0.82f,0f,0.2f);
					GameObject.Find("S_S").GetComponent<TextMesh>().color = new Color(0f,0f,0f,0.2f);
					GameObject.Find("TextSound").GetComponent<TextMesh>().color = new Color(1f,1f,1f,0.2f);
					GameObject.Find("TextSound_S").GetComponent<TextMesh>().color = new Color(0f,0f,0f,0.2f);
					PlayerPrefs.SetInt("SoundGame", 0);
			} else {
				ralmelor.SoundGame = true;
					GameObject.Find("S").GetComponent<TextMesh>().color = new Color(1f,0.82f,0f,1f);
					GameObject.Find("S_S").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
					GameObject.Find("TextSound").GetComponent<TextMesh>().color = new Color(1f,1f,1f,1f);
					GameObject.Find("TextSound_S").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
					PlayerPrefs.SetInt("SoundGame", 1);
			}
	     }
	  }
	}
	// Update is called once per frame
	void Update () {
	
	}
}
