/*
 * Closes the Questionnaire on click and resumes play, undoing what Ralmelor's Escape handling set
 * up. The Pause button gets its Pause_S sprite back and Paus is cleared. Each menu text that
 * Ralmelor's menu Escape branch hides is shown again. Music resumes only if MusicGame is on, and
 * PauseGame is cleared last.
 */
using UnityEngine;

public class No : MonoBehaviour 
{
	#region Variables
	Ralmelor ralmelor;
	#endregion
	#region Methods

	#endregion
	#region Loading
	void Start () 
	{

	}

	void Awake()
	{
		// An object named exactly "Ralmelor" must exist by Awake, because OnMouseOver reads its
		// MusicGame and PauseGame without a null check.
		ralmelor = GameObject.Find ("Ralmelor").GetComponent<Ralmelor> ();
	}
	#endregion
	#region EveryFrame
	void OnMouseOver () 
	{
		if (Input.GetKeyDown (KeyCode.Mouse0))
		{
			// The sprite and Paus are reset together so the next click on Pause pauses the game
			// again instead of resuming it.
			GameObject.Find ("Pause").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("Pause").GetComponent<Pause> ().Pause_S;
			GameObject.Find ("Pause").GetComponent<Pause> ().Paus = false;
			// x 111.02 is beyond the x > 80 test in Pause, so the pause button accepts clicks
			// again once the Questionnaire is moved here.
			GameObject.Find ("Questionnaire").transform.position = new Vector3 (111.02f, 8.9f, -30f);
			GameObject.Find("TextNewGame").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextNewGame_S").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextExit_S").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextExit").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextSound").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextSound_S").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextMusic_S").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextMusic").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextAuthor").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextAuthor_S").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextLanguage").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextLanguage_S").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextRussian").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextRussian_S").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextSpanish").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextSpanish_S").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextGerman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextGerman_S ").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextChinese").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("TextChinese_S").GetComponent<MeshRenderer>().enabled = true;
			if (ralmelor.MusicGame) 
			{
				GameObject.Find ("Main Camera").GetComponent<AudioSource> ().Play();
			}
			// Clearing PauseGame lets Ralmelor.Update process the press-and-drag throw input
			// again.
			ralmelor.PauseGame = false;
		}
	}

	void Update()
	{
	}
	#endregion
}
