/*
 * Toggles background music when this object is clicked. Each click flips Ralmelor.MusicGame and
 * saves it under the MusicGame preference. It dims or restores the M and TextMusic labels with
 * their shadows, and pauses or plays the main camera's AudioSource. Ralmelor.Start reads the same
 * preference back and applies the same dimmed colours at launch.
 */
using UnityEngine;
using UnityEngine.UI;

public class Music : MonoBehaviour 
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
		// An object named exactly "Ralmelor" must exist when Awake runs; otherwise GetComponent is
		// called on null and every later click fails.
		ralmelor = GameObject.Find ("Ralmelor").GetComponent<Ralmelor> ();
	}
	#endregion
	#region EveryFrame
	void OnMouseOver () 
	{
		if (Input.GetKeyDown (KeyCode.Mouse0))
		{
			if (ralmelor.MusicGame) 
			{
				ralmelor.MusicGame = false;
				PlayerPrefs.SetInt ("MusicGame", 0);
				// Alpha 50/255 marks music as off, and the branch below restores full alpha
				// 255/255 with the same RGB values.
				GameObject.Find ("M").GetComponent<TextMesh>().color = new Color (0f, 130f/255f, 209/255f, 50f/255f);
				GameObject.Find ("M_S").GetComponent<TextMesh>().color = new Color (0f, 0f, 0f, 50f/255f);

				GameObject.Find ("TextMusic").GetComponent<TextMesh>().color = new Color (255f/255f, 255/255f, 255f/255f, 50f/255f);
				GameObject.Find ("TextMusic_S").GetComponent<TextMesh>().color = new Color (0f, 0f, 0f, 50f/255f);
				GameObject.Find ("Main Camera").GetComponent<AudioSource> ().Pause();
			} 
			else 
			{
				ralmelor.MusicGame = true;
				PlayerPrefs.SetInt ("MusicGame", 1);
				GameObject.Find ("M").GetComponent<TextMesh>().color = new Color (0f, 130f/255f, 209/255f, 255f/255f);
				GameObject.Find ("M_S").GetComponent<TextMesh>().color = new Color (0f, 0f, 0f, 255f/255f);

				GameObject.Find ("TextMusic").GetComponent<TextMesh>().color = new Color (255f/255f, 255/255f, 255f/255f, 255f/255f);
				GameObject.Find ("TextMusic_S").GetComponent<TextMesh>().color = new Color (0f, 0f, 0f, 255f/255f);
				GameObject.Find ("Main Camera").GetComponent<AudioSource> ().Play();
			}
		}
	}

	void Update()
	{
	}
	#endregion
}
