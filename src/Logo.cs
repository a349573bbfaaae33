/*
 * Runs a timed startup sequence from Update. While Go is set, MyTime counts down by frame time,
 * and two thresholds each fire once, guarded by the Dark1 and Logos flags. The first sets Off on
 * the scene's Dark1 object. The second applies the saved language, switches the camera's audio to
 * the intro clip, dims the sound and music labels for settings that are off, and enables the menu
 * colliders.
 */
using UnityEngine;
using UnityEngine.UI;


public class Logo : MonoBehaviour {
    public AudioClip Intro;

    public bool Go = true;
    public float MyTime;

    public bool Dark1;
    public bool Logos;

    Ralmelor ralmelor;
    Language language;
    // Use this for initialization
    void Start () {
	  
	}

    void Awake()
    {
        // Both references are found by name, so objects named Ralmelor and TextLanguage must exist
        // when Awake runs, or Update will throw.
        ralmelor = GameObject.Find("Ralmelor").GetComponent<Ralmelor>();
        language = GameObject.Find("TextLanguage").GetComponent<Language>();
    }

    // Update is called once per frame
    void Update () {
        if (Go)
        {
            MyTime -= Time.deltaTime;
            // If MyTime starts at 100, this step fires on the first frame and the next one about
            // two seconds of frame time later, when MyTime drops below 98.
            if (!Dark1 && MyTime < 100) {
                Dark1 = true;
                GameObject.Find("Dark1").GetComponent<Dark>().Off = true;
            }
            if (!Logos && MyTime < 98)
            {
                // Saved values 0 through 4 are copied into ralmelor.Lang and passed to translate.
                // Any other saved value leaves Lang as it was, and with no saved key language 1 is
                // used.
                if (PlayerPrefs.HasKey("Language"))
                {
                    if (PlayerPrefs.GetInt("Language") == 0)
                    {
                        ralmelor.Lang = 0;
                        language.translate(ralmelor.Lang);
                    }
                    else if (PlayerPrefs.GetInt("Language") == 1)
                    {
                        ralmelor.Lang = 1;
                        language.translate(ralmelor.Lang);
                    }
                    else if (PlayerPrefs.GetInt("Language") == 2)
                    {
                        ralmelor.Lang = 2;
                        language.translate(ralmelor.Lang);
                    }
                    else if (PlayerPrefs.GetInt("Language") == 3)
                    {
                        ralmelor.Lang = 3;
                        language.translate(ralmelor.Lang);
                    }
                    else if (PlayerPrefs.GetInt("Language") == 4)
                    {
                        ralmelor.Lang = 4;
                        language.translate(ralmelor.Lang);
                    }
                }
                else
                {
                    ralmelor.Lang = 1;
                    language.translate(ralmelor.Lang);
                }
                gameObject.GetComponent<Dark>().Off = true;
                Logos = true;
                GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled = false;
                // The clip is loaded from Resources only when none was assigned in the inspector.
                if (Intro == null)
                {
                    Intro = (AudioClip)Resources.Load("intro");
                }
                GameObject.Find("Main Camera").GetComponent<AudioSource>().clip = Intro;
                GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled = true;
                // The source is enabled before this check, so with music off it is paused right
                // after being switched to the intro clip.
                if (!ralmelor.MusicGame)
                {
                    GameObject.Find("Main Camera").GetComponent<AudioSource>().Pause();
                }
                if (!ralmelor.SoundGame)
                {
                    GameObject.Find("TextSound").GetComponent<TextMesh>().color = new Color(1f, 1f, 1f, 0.2f);
                    GameObject.Find("TextSound_S").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 0.2f);
                }
                if (!ralmelor.MusicGame)
                {
                    GameObject.Find("TextMusic").GetComponent<TextMesh>().color = new Color(1f, 1f, 1f, 0.2f);
                    GameObject.Find("TextMusic_S").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 0.2f);
                }
                GameObject.Find("TextNewGame").GetComponent<BoxCollider2D>().enabled = true;
                GameObject.Find("TextExit").GetComponent<BoxCollider2D>().enabled = true;
                GameObject.Find("TextSound").GetComponent<BoxCollider2D>().enabled = true;
                GameObject.Find("TextMusic").GetComponent<BoxCollider2D>().enabled = true;
                GameObject.Find("TextLanguage").GetComponent<BoxCollider2D>().enabled = true;
                GameObject.Find("TextRussian").GetComponent<BoxCollider2D>().enabled = true;
                GameObject.Find("TextSpanish").GetComponent<BoxCollider2D>().enabled = true;
                GameObject.Find("TextGerman").GetComponent<BoxCollider2D>().enabled = true;
                GameObject.Find("TextChinese").GetComponent<BoxCollider2D>().enabled = true;
                GameObject.Find("TextAuthor").GetComponent<BoxCollider2D>().enabled = true;
                GameObject.Find("TextNewGame").GetComponent<TextNewGame>().enabled = true;

                // Clearing Go stops the countdown here. Resetting the timer and flags lets the
                // whole sequence run again from its first step if Go is set later.
                MyTime = 100;
                Dark1 = false;
                Logos = false;
                Go = false;
            }
        }
	}
}
