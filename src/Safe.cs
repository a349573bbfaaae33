/*
 * Lets the player grab money from the safe by clicking it, then hands the money to Ralmelor a
 * fifth of a second later. The click shows MyMoney and hides Ralmelor, its eyes and its Animator;
 * Update then counts MyTime down while MyMoney is visible and swaps Ralmelor back in with the
 * YesMoney sprite.
 */
using UnityEngine;

public class Safe : MonoBehaviour {
	public int MyPosition;
	public float MyTime = 100.0f;
	public GameObject MyMoney;
	private Ralmelor ralmelor;
	public AudioClip Safe_a;
	// Use this for initialization
	void Start () {
	
	}
	void Awake () {
		ralmelor = GameObject.Find ("Ralmelor").GetComponent<Ralmelor> ();
	}
	// Update is called once per frame
	void Update () {
		if(MyMoney.GetComponent<SpriteRenderer>().enabled){
			MyTime -= Time.deltaTime;
			// Fires 0.2 seconds after MyMoney appears; a Training step is also counted when that
			// tutorial is active.
			if(MyTime < 99.8f){
				if(GameObject.Find("Training").GetComponent<Training>().enabled){
					GameObject.Find("Training").GetComponent<Training>().Step ++;
				}
				MyTime = 100.0f;
				MyMoney.GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("eyes").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("Ralmelor").GetComponent<Ralmelor>().HaveMoney = true;
				GameObject.Find("Ralmelor").GetComponent<SpriteRenderer>().sprite = GameObject.Find ("Ralmelor").GetComponent<Ralmelor> ().YesMoney;
				GameObject.Find("Ralmelor").GetComponent<SpriteRenderer>().enabled = true;
			}
		}
	}
	void OnMouseOver(){
		// Requires a running round at the same position as Ralmelor, who must not already hold
		// money, so only one grab goes through until HaveMoney is cleared elsewhere.
		if(GameObject.Find("Zombies") && !ralmelor.LevelWin && !ralmelor.PauseGame && ralmelor.Life && ralmelor.MyPosition == MyPosition 
		   && !ralmelor.gameOver && !GameObject.Find("Ralmelor").GetComponent<Ralmelor>().HaveMoney && Input.GetKeyDown(KeyCode.Mouse0)){
				if(ralmelor.SoundGame){
				if(Safe_a == null){
					Safe_a = Resources.Load("safe") as AudioClip;
				}
				AudioSource.PlayClipAtPoint(Safe_a, GameObject.Find ("Main Camera").transform.position, 0.1f);
			}
			GameObject.Find("Ralmelor").GetComponent<Ralmelor>().HaveMoney = true;
			MyMoney.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("eyes").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("Ralmelor").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("Ralmelor").GetComponent<Ralmelor>().HaveMoney = true;
			GameObject.Find("Ralmelor").GetComponent<Animator>().enabled = false;
		}
	}
}
