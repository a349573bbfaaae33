/*
 * Blinks the "eyes" sprite while play is running; MyTime counts down only when Life is true, the
 * game is unpaused and "Zombies" exists.
 */
using UnityEngine;

public class Clip : MonoBehaviour {
	private Ralmelor ralmelor;


	public bool Go;
	public bool Open;
	public bool Close;
	public Sprite eyes;


	public float MyTime = 100;

	void Awake(){
		ralmelor = GameObject.Find ("Ralmelor").transform.GetComponent<Ralmelor> ();
	}


	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
		if (ralmelor.Life == true) {
			if (ralmelor.PauseGame == false) {
				if (GameObject.Find ("Zombies")) {
					MyTime -= Time.deltaTime;
					
					// Any key press shows the eyes and restarts the count, so the next blink is 4
					// seconds away.
					if (Input.anyKeyDown){
						MyTime = 100;
						GameObject.Find ("eyes").transform.GetComponent<SpriteRenderer> ().sprite = eyes;
						
					}
					if (GameObject.Find ("eyes").transform.GetComponent<SpriteRenderer> ().sprite != null) {
						if(MyTime < 96){							
							GameObject.Find ("eyes").transform.GetComponent<SpriteRenderer> ().sprite = null;
						}
						
						
					}
					// Once cleared below 96, the sprite stays hidden until MyTime drops below 95,
					// about one second, then returns and the count restarts.
					if (GameObject.Find ("eyes").transform.GetComponent<SpriteRenderer> ().sprite == null) {
						if(MyTime < 95){
							GameObject.Find ("eyes").transform.GetComponent<SpriteRenderer> ().sprite = eyes;
							MyTime = 100;
						}
						
					}

				}
			}
		}
	}
}
