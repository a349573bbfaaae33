/*
 * Throws one money object after a short countdown each time Go is set, and cancels the throw if
 * Ralmelor dies or the level is won. The spawned money is parented under Zombies and given this
 * thrower's MaxDistance. A sound plays when SoundGame is on, and Ralmelor.ThrowMoney(false) is
 * called once the throw is done.
 */
using UnityEngine;

public class Thrower : MonoBehaviour 
{
	public float MyTime = 100f;
	
	public GameObject PrefabMoney;

	Ralmelor ralmelor;

	// Use this for initialization
   void Start () 
    {
      
    }

    void Awake()
    {
       ralmelor = GameObject.Find("Ralmelor").GetComponent<Ralmelor>();
    }

    public bool Go; 
    public AudioClip Swip;

	// Update is called once per frame
	public float MaxDistance;
	void Update () 
	{
		if (Go)
		{
		    if (!ralmelor.Life || ralmelor.LevelWin)
		    {
			   MyTime = 100f;
			   Go = false;
		    }
        }
	    if (GameObject.Find("Zombies") && Go) 
	    {
	       // MyTime counts down from 100, so the $1 sprite renderer is disabled after 0.1 seconds
	       // and money spawns after 0.55 seconds, about 33 frames at 60 fps.
	       MyTime -= Time.deltaTime;

	       if (MyTime < 99.9f && GameObject.Find("$1").GetComponent<SpriteRenderer>().enabled == true)
	       {
	       	GameObject.Find("$1").GetComponent<SpriteRenderer>().enabled = false;
	       }

	       if (MyTime <= 99.45f) {

             // Instantiate the prefab, give it a name, give it a parent. 
	         if (PrefabMoney == null) {
	       	    // The prefab and the clip are loaded from Resources only when none is set in the
	       	    // inspector, and the loaded value is kept for later throws.
	       	    PrefabMoney = (GameObject)Resources.Load("Money");
	         }
	         GameObject Money = Instantiate(PrefabMoney, transform.position, transform.rotation) 
	         as GameObject;
	         Money.name = "Money";
	         Money.GetComponent<Money>().MaxDistance = MaxDistance;
	         Money.transform.parent = GameObject.Find("Zombies").transform;
	         
	         if (ralmelor.SoundGame)
	         {
	       	    if (Swip == null) {
	       	    Swip = (AudioClip)Resources.Load("swipe");
	           }
               AudioSource.PlayClipAtPoint(Swip, GameObject.Find("Main Camera").transform.position);
	         }
	         
	         // Go is cleared and MyTime reset, so the next throw needs Go to be set again.
	         Go = false;
	         GameObject.Find("Ralmelor").GetComponent<Ralmelor>().ThrowMoney(false);
	         MyTime = 100f;
	      }
	   }
	}
}
