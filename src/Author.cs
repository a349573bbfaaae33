/*
 * Shows a language-specific author credit when this object is clicked, then hides it again later.
 * A click hides 18 main text objects and the TextAuthor renderers and collider, then turns on 16
 * credit objects chosen by the Lang value of the Ralmelor component found in Awake, and sets Go.
 * While Go is set, Update counts MyTime down, and once half a second has passed any key press
 * reverses those steps and resets the timer.
 */
using UnityEngine;

public class Author : MonoBehaviour
{

    public GameObject[] Text = new GameObject[0];
    public GameObject[] autor = new GameObject[0];
    public GameObject[] autoreng = new GameObject[0];
    public GameObject[] autorSpan = new GameObject[0];
    public GameObject[] autorGer = new GameObject[0];
    public GameObject[] autorChi = new GameObject[0];
    /// <summary>
    /// Countdown in seconds, used only while Go is set; Update resets it to 100 when the credit
    /// closes.
    /// </summary>
    public float MyTime = 100f;
    public bool Go = false;
    #region ANDROID
    Ralmelor ralmelor;
    #endregion
    void Awake()
    {
        #region ANDROID
        // Looked up by object name once, so an object named Ralmelor with this component must
        // exist when this loads.
        ralmelor = GameObject.Find("Ralmelor").GetComponent<Ralmelor>();
        #endregion
    }


    // Use this for initialization
    void Start()
    {
    }

    /// <summary>
    /// Sets only the first num entries, so each array passed in needs at least num elements or
    /// indexing throws.
    /// </summary>
    void TextStatus(GameObject[] textarray, bool status, int num) { for (int j = 0; j < num; j++) textarray[j].SetActive(status); }

    public void openInGooglePlay()
    {
        #region ANDROID
        Application.OpenURL("market://details?id=com.LorroNix.FreebordTheGame");
        #endregion
    }
    void OnMouseOver()
    {
        if (Input.GetKeyDown(KeyCode.Mouse0))
        {
            TextStatus(Text, false, 18);
            GameObject.Find("TextAuthor").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("TextAuthor").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("TextAuthor_S").GetComponent<MeshRenderer>().enabled = false;
            // A Lang outside 0 to 4 shows no credit, yet Go is still set below.
            if (ralmelor.Lang == 0)
            {
                TextStatus(autor, true, 16);
            }
            else if (ralmelor.Lang == 1)
            {
                TextStatus(autoreng, true, 16);
            }
            else if (ralmelor.Lang == 2)
            {
                TextStatus(autorSpan, true, 16);
            }
            else if (ralmelor.Lang == 3)
            {
                TextStatus(autorGer, true, 16);
            }
            else if (ralmelor.Lang == 4)
            {
                TextStatus(autorChi, true, 16);
            }
            Go = true;
        }

    }
    // Update is called once per frame
    void Update()
    {
        if (Go == true)
        {
            MyTime -= Time.deltaTime;
            // Closing is allowed only after 0.5 seconds: MyTime starts at 100, so it reaches 99.5
            // half a second after the click. Reaching -1000 with no key press would take about
            // 1100 seconds.
            if (MyTime <= 99.5f)
                if (Input.anyKeyDown || MyTime < -1000)
                {
                    if (ralmelor.Lang == 0)
                    {
                        TextStatus(autor, false, 16);
                    }
                    else if (ralmelor.Lang == 1)
                    {
                        TextStatus(autoreng, false, 16);
                    }
                    else if (ralmelor.Lang == 2)
                    {
                        TextStatus(autorSpan, false, 16);
                    }
                    else if (ralmelor.Lang == 3)
                    {
                        TextStatus(autorGer, false, 16);
                    }
                    else if (ralmelor.Lang == 4)
                    {
                        TextStatus(autorChi, false, 16);
                    }
                    TextStatus(Text, true, 18);
                    GameObject.Find("TextAuthor").GetComponent<MeshRenderer>().enabled = true;
                    GameObject.Find("TextAuthor").GetComponent<BoxCollider2D>().enabled = true;
                    GameObject.Find("TextAuthor_S").GetComponent<MeshRenderer>().enabled = true;
                    MyTime = 100f;
                    Go = false;
                }
        }
    }
}
