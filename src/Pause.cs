/*
 * Reacts to clicks only while a Zombies object exists and the Questionnaire sits beyond x 80, so
 * it does nothing while Ralmelor's Escape handling holds the Questionnaire at x 11.02. Each
 * accepted click flips between paused and running, and pauses or resumes the camera music only
 * when MusicGame is on.
 */
using UnityEngine;

/// <summary>
/// Pause button during play: toggles Paus, the button sprite, the overlay depth and
/// Ralmelor.PauseGame together.
/// </summary>
public class Pause : MonoBehaviour 
{
	#region Variables
	Ralmelor ralmelor;
	public bool Paus;
	public Sprite Play_S;
	public Sprite Pause_S;
	#endregion
	#region Methods

	#endregion
	#region Loading
	void Start () 
	{

	}

	void Awake()
	{
		ralmelor = GameObject.Find ("Ralmelor").GetComponent<Ralmelor> ();
	}
	#endregion
	#region EveryFrame
	void OnMouseOver () 
	{
		if (Input.GetKeyDown (KeyCode.Mouse0)) 
		{
			if (GameObject.Find ("Zombies"))
			{
					// No's close button moves the Questionnaire to x 111.02, which passes this
					// test, while Escape places it at 11.02, which fails it.
					if (GameObject.Find ("Questionnaire").transform.position.x > 80) {
					if (!Paus) {
						if (ralmelor.MusicGame) {
							GameObject.Find ("Main Camera").GetComponent<AudioSource> ().Pause ();
						}
						Paus = true;
						GetComponent<SpriteRenderer> ().sprite = Play_S;
						// Only the overlay's z changes: -30 while paused and 30 once resumed, with
						// its x kept and y fixed at 1.87.
						GameObject.Find ("Paus").transform.position = new Vector3 (GameObject.Find ("Paus").transform.position.x, 1.87f, -30f);
						ralmelor.PauseGame = true;
					} else {
						if (ralmelor.MusicGame) {
							GameObject.Find ("Main Camera").GetComponent<AudioSource> ().Play ();
						}
						Paus = false;
						GetComponent<SpriteRenderer> ().sprite = Pause_S;
						GameObject.Find ("Paus").transform.position = new Vector3 (GameObject.Find ("Paus").transform.position.x, 1.87f, 30f);
						ralmelor.PauseGame = false;
					}

					}
				}
		}
	}

	void Update()
	{
	}
	#endregion
}
