/*
 * Toggles in-game music when this object is clicked. A left-button press over its collider, with
 * the Questionnaire object's x above 80 and the game not paused, flips ralmelor.MusicGame and
 * saves it under MusicGame as 1 or 0. It also sets the M and TextMusic labels to full alpha when
 * music is on or 0.2 when off, and pauses or plays the camera's source.
 */
using UnityEngine;

public class M : MonoBehaviour {
    Ralmelor ralmelor;
    // Use this for initialization
    void Start () {
	    
	}
    void Awake()
    {
        ralmelor = GameObject.Find("Ralmelor").GetComponent<Ralmelor>();
    }
    void OnMouseOver()
    {
        // Clicks are ignored while the Questionnaire object sits at x 80 or less.
        if (GameObject.Find("Questionnaire").transform.position.x > 80)
        {
            // GetKeyDown is true only in the frame the button goes down, so holding the button
            // toggles once.
            if (Input.GetKeyDown(KeyCode.Mouse0) && !ralmelor.PauseGame)
            {
                if (ralmelor.MusicGame)
                {
                    ralmelor.MusicGame = false;
                    PlayerPrefs.SetInt("MusicGame", 0);
                    GameObject.Find("M").GetComponent<TextMesh>().color = new Color(0f, 0.51f, 0.82f, 0.2f);
                    GameObject.Find("M_S").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 0.2f);
                    GameObject.Find("TextMusic").GetComponent<TextMesh>().color = new Color(1f, 1f, 1f, 0.2f);
                    GameObject.Find("TextMusic_S").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 0.2f);
                    GameObject.Find("Main Camera").GetComponent<AudioSource>().Pause();
                }
                else
                {
                    ralmelor.MusicGame = true;
                    PlayerPrefs.SetInt("MusicGame", 1);
                    GameObject.Find("M").GetComponent<TextMesh>().color = new Color(0f, 0.51f, 0.82f, 1f);
                    GameObject.Find("M_S").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                    GameObject.Find("TextMusic").GetComponent<TextMesh>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("TextMusic_S").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                    // The source may be disabled, for example during the level transition, so it
                    // is enabled first to make Play take effect.
                    if (!GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled)
                    {
                        GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled = true;
                    }
                    GameObject.Find("Main Camera").GetComponent<AudioSource>().Play();
                }
            }
        }
    }
    // Update is called once per frame
    void Update () {
	    
	}
}
