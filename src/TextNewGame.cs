/*
 * Starts the tutorial when this text is clicked and otherwise pulses its colour every frame. The
 * click is ignored while either Dark1 flag is set. It enables Training with its ten colliders off,
 * sets the three hive timers and starts LookLevel. It also disables the menu colliders, including
 * its own, so the click cannot fire twice.
 */
using UnityEngine;

public class TextNewGame : MonoBehaviour  
{
    Ralmelor ralmelor;

    /// <summary>
    /// Both fields are public, so values set in the inspector replace these starting values of 1.
    /// </summary>
    public float RColor = 255f/255f;
    public float GColor = 255f/255f;
    public float BColor;

    public bool ChangeColor;

    GameObject Zombies;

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
    	// Dark1's On and Off must both be false; Yes sets On, which blocks this click.
    	if (Input.GetKeyDown(KeyCode.Mouse0) && !GameObject.Find("Dark1").GetComponent<Dark>().On && !GameObject.Find("Dark1").GetComponent<Dark>().Off)
    	{
    		GameObject.Find("Training").GetComponent<Training>().enabled = true;
            GameObject.Find("Training").GetComponent<Training>().Go = true;
    		// colider must hold at least ten entries; a missing one throws before the remaining
    		// colliders are disabled.
    		GameObject.Find("Training").GetComponent<Training>().colider[0].GetComponent<Collider2D>().enabled = false;
    		GameObject.Find("Training").GetComponent<Training>().colider[1].GetComponent<Collider2D>().enabled = false;
    		GameObject.Find("Training").GetComponent<Training>().colider[2].GetComponent<Collider2D>().enabled = false;
    		GameObject.Find("Training").GetComponent<Training>().colider[3].GetComponent<Collider2D>().enabled = false;
    		GameObject.Find("Training").GetComponent<Training>().colider[4].GetComponent<Collider2D>().enabled = false;
    		GameObject.Find("Training").GetComponent<Training>().colider[5].GetComponent<Collider2D>().enabled = false;
    		GameObject.Find("Training").GetComponent<Training>().colider[6].GetComponent<Collider2D>().enabled = false;
    		GameObject.Find("Training").GetComponent<Training>().colider[7].GetComponent<Collider2D>().enabled = false;
    		GameObject.Find("Training").GetComponent<Training>().colider[8].GetComponent<Collider2D>().enabled = false;
    		GameObject.Find("Training").GetComponent<Training>().colider[9].GetComponent<Collider2D>().enabled = false;
    		GameObject.Find("Hive3").GetComponent<Hive>().MyTime = 1000f;
	        GameObject.Find("Hive2").GetComponent<Hive>().MyTime = 1000f;
	        // These match the hive timer values that Training.Start writes.
	        GameObject.Find("Hive1").GetComponent<Hive>().MyTime = 93f;
    	    GameObject.Find("LookLevel").GetComponent<LookLevel>().Go = true;
    		GameObject.Find("TextExit").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("TextLanguage").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("TextRussian").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("TextSpanish").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("TextGerman").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("TextChinese").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("TextAuthor").GetComponent<BoxCollider2D>().enabled = false;
            GetComponent<BoxCollider2D>().enabled = false;
    	}
    }

   // Update is called once per frame
   void Update () 
   {
   	  // Starting from RColor 1, the first frame lands here, sets the falling direction and clamps
   	  // R and G to 0.99 and B to 0.01. R and G then fall and B rises until R reaches 0, where the
   	  // lower branch reverses the direction.
   	  if (RColor >= 1f)
   	  {
   	  	ChangeColor = true;
   	  	RColor = 0.99f;
   	  	GColor = 0.99f;
   	  	BColor = 0.01f;
   	  }
   	  else if (RColor <= 0f){
   	  	ChangeColor = false;
   	  	RColor = 0.01f;
   	  	GColor = 0.01f;
   	  	BColor = 0.99f;
   	  }

   	  if (ChangeColor)
   	  {
   	  	  // Random.Range(0,10) returns an int, and dividing it by the int 100 gives 0, so each
   	  	  // frame moves every channel by exactly 0.01, about 99 frames per sweep.
   	  	  RColor = RColor - (0.01f - Random.Range(0,10)/100);
   	  	  GColor = GColor - (0.01f - Random.Range(0,10)/100);
   	  	  BColor = BColor + (0.01f + Random.Range(0,10)/100);
   	  }
   	  else {
   	  	  RColor = RColor + (0.01f + Random.Range(0,10)/100);
   	  	  GColor = GColor + (0.01f + Random.Range(0,10)/100);
   	  	  BColor = BColor - (0.01f - Random.Range(0,10)/100);
   	  }
   	  GetComponent<TextMesh>().color = new Color (RColor,GColor,BColor);
   } 
}
