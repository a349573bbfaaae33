/*
 * Shares a screenshot of the end screen. A click hides the score buttons and the Hi-Score1 labels
 * and shows Financier_end; Update then calls ShareImage once that layout is in place and restores
 * the buttons afterwards. MyTime and ralmelor.S_shot sequence the two steps across frames.
 */
using UnityEngine;

public class Screenshot : MonoBehaviour {
	public float MyTime = 100.0f;
	public bool Go;
	private Ralmelor ralmelor;
	void Awake () {
		ralmelor = GameObject.Find ("Ralmelor").GetComponent<Ralmelor> ();
	}
	void OnMouseOver(){
		// Go blocks further clicks until the restore step has finished.
		if(Input.GetKeyDown(KeyCode.Mouse0) && !Go){
			GameObject.Find("Hi-Score1").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("Hi-Score1_S").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("Financier_end").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("Hi-Score6").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("Hi-Score6").GetComponent<BoxCollider2D>().enabled = false;
			GameObject.Find("Hi-Score6_S").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("Hi-Score7").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("Hi-Score7").GetComponent<BoxCollider2D>().enabled = false;
			GameObject.Find("Hi-Score7_S").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("Hi-Score8").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("Hi-Score8").GetComponent<BoxCollider2D>().enabled = false;
			GameObject.Find("Hi-Score8_S").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("Financier_end").GetComponent<SpriteRenderer>().enabled = true;
			Go = true;
		}
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(Go){
			MyTime -= Time.deltaTime;
			// MyTime is already below 100 after the decrement, so this fires on the first Update
			// after the click in which every hidden element is still hidden and Financier_end is
			// shown; if anything re-shows them, sharing waits.
			if(!ralmelor.S_shot && MyTime <= 100.0f && !GameObject.Find("Hi-Score1").GetComponent<MeshRenderer>().enabled && !GameObject.Find("Hi-Score1_S").GetComponent<MeshRenderer>().enabled
			   && GameObject.Find("Financier_end").GetComponent<SpriteRenderer>().enabled &&
			   !GameObject.Find("Hi-Score6").GetComponent<MeshRenderer>().enabled && !GameObject.Find("Hi-Score6").GetComponent<BoxCollider2D>().enabled && !GameObject.Find("Hi-Score6_S").GetComponent<MeshRenderer>().enabled &&
			   !GameObject.Find("Hi-Score7").GetComponent<MeshRenderer>().enabled && !GameObject.Find("Hi-Score7").GetComponent<BoxCollider2D>().enabled && !GameObject.Find("Hi-Score7_S").GetComponent<MeshRenderer>().enabled &&
			   !GameObject.Find("Hi-Score8").GetComponent<MeshRenderer>().enabled && !GameObject.Find("Hi-Score8").GetComponent<BoxCollider2D>().enabled && !GameObject.Find("Hi-Score8_S").GetComponent<MeshRenderer>().enabled &&
			    GameObject.Find("Financier_end").GetComponent<SpriteRenderer>().enabled){
				GameObject.Find("ScreenANdAdMob").GetComponent<Screenshoter>().ShareImage();
				ralmelor.S_shot = true;
				// Resetting to 100 keeps the restore branch below from running in this same frame,
				// since that branch needs MyTime under 100.
				MyTime = 100.0f;
			}
			// On the next frame the decrement puts MyTime under 100 again, so the buttons come
			// back one frame after ShareImage was called; if S_shot was already set when Go began,
			// this restores without sharing.
			if(ralmelor.S_shot && MyTime < 100.0f){
				ralmelor.S_shot = false;
				GameObject.Find("Hi-Score6").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score6").GetComponent<BoxCollider2D>().enabled = true;
				GameObject.Find("Hi-Score6_S").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score7").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score7").GetComponent<BoxCollider2D>().enabled = true;
				GameObject.Find("Hi-Score7_S").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score8").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score8").GetComponent<BoxCollider2D>().enabled = true;
				GameObject.Find("Hi-Score8_S").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score1").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score1_S").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Financier_end").GetComponent<SpriteRenderer>().enabled = false;
				// Clearing Go and resetting MyTime readies the button for another click.
				Go = false;
				MyTime = 100.0f;
			}
		}
	}
}
