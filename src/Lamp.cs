using UnityEngine;

/// <summary>
/// Hides its sprite half a second after OnLamp is set; whoever sets OnLamp also shows the sprite.
/// </summary>
public class Lamp : MonoBehaviour {

	public bool OnLamp; // Включить лампу.
	public float MyTime = 100;

	// Use this for initialization
	void Start () {
	 
	}
	
	// Update is called once per frame
	void Update () {
		if (OnLamp == true) {

			MyTime -= Time.deltaTime;

			// Each new OnLamp keeps the running timer rather than restarting it, so a light-up
			// during an active flash ends with the first.
			if (MyTime <= 99.5){
				GetComponent<SpriteRenderer>().enabled = false;
				OnLamp = false;
				MyTime = 100;
			}
		}
	}
}
