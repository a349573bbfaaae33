/*
 * Toggles the game's sound setting when this object's collider is clicked. The flag is stored on
 * Ralmelor and in PlayerPrefs as 1 or 0, and four text meshes are dimmed or restored to show the
 * state.
 */
using UnityEngine;

public class Sound : MonoBehaviour 
{
    Ralmelor ralmelor;

    void Awake()
    {
       ralmelor = GameObject.Find("Ralmelor").GetComponent<Ralmelor>();
    }

	// Use this for initialization
	void Start () 
	{

	}

    void OnMouseOver()
    {
          // OnMouseOver runs on every frame the pointer is over this collider, so the GetKeyDown
          // check limits the toggle to one change per click.
          if (Input.GetKeyDown(KeyCode.Mouse0))
           {
           	 if (ralmelor.SoundGame)
             {
                // Turning sound off keeps each mesh's colour but sets its alpha to 0.2; the other
                // branch restores alpha 1, and Thrower reads SoundGame before playing its clip.
                ralmelor.SoundGame = false;
           	    PlayerPrefs.SetInt("SoundGame", 0);
	           	GameObject.Find("S").GetComponent<TextMesh>().color = new Color (1f,0.82f,0f,0.2f);
	           	GameObject.Find("S_S").GetComponent<TextMesh>().color = new Color (0f,0f,0f,0.2f);

	           	GameObject.Find("TextSound").GetComponent<TextMesh>().color = new Color (1f,1f,1f,0.2f);
	           	GameObject.Find("TextSound_S").GetComponent<TextMesh>().color = new Color (0f,0f,0f,0.2f);
             } else 
               {
               	ralmelor.SoundGame = true;
           	    PlayerPrefs.SetInt("SoundGame", 1);
	            GameObject.Find("S").GetComponent<TextMesh>().color = new Color (1f,0.82f,0f,1f);
	            GameObject.Find("S_S").GetComponent<TextMesh>().color = new Color (0f,0f,0f,1f);

	            GameObject.Find("TextSound").GetComponent<TextMesh>().color = new Color (1f,1f,1f,1f);
	            GameObject.Find("TextSound_S").GetComponent<TextMesh>().color = new Color (0f,0f,0f,1f);
               }
           }
    }

	// Update is called once per frame
	void Update () 
	{
	    
	}
}
