/*
 * Runs a step-by-step tutorial as a state machine in Update, raising Step whenever the game
 * reaches the expected state. Each stage waits for a zombie to appear, attaches a hint object to
 * it and enables only the collider the player should click. It then waits for Ralmelor to reach
 * the matching MyPosition, for its Animator to be disabled and for that zombie's Bad flag before
 * cleaning up. Every stage also writes hive timers: 1000 during a stage and values in the 90s
 * between stages.
 */
using UnityEngine;

public class Training : MonoBehaviour 
{
   /// <summary>
   /// train needs at least nine entries and colider at least ten, because indices up to 8 and 9 are
   /// used directly.
   /// </summary>
   public GameObject[] train;
   public GameObject[] colider;

   public int Step;
   public bool Go;

   public float MyTime = 100f;
   
   Ralmelor ralmelor;

   /// <summary>
   /// These hold the world positions of the two hint objects from before they were parented to a
   /// zombie, so the hints can be put back afterwards.
   /// </summary>
   public Vector3 Start1;
   public Vector3 Start2;
   

  // Use this for initialization
  void Start () 
   {
     GameObject.Find("Hive3").GetComponent<Hive>().MyTime = 1000f;
     GameObject.Find("Hive2").GetComponent<Hive>().MyTime = 1000f;
     GameObject.Find("Hive1").GetComponent<Hive>().MyTime = 93f;
   }

   void Awake()
    {
       ralmelor = GameObject.Find("Ralmelor").GetComponent<Ralmelor>();
    }

  // Update is called once per frame
   void Update () 
   {
    // The step checks below are separate ifs, not else-ifs, so several can pass in one frame; if
    // MyPosition is already 1 when Step 0 finishes, Step reaches 2 in that same frame.
    if (Go)
    {
      if (GameObject.Find("Zombie1") || GameObject.Find("Zombie2") || GameObject.Find("Zombie3"))
      {
            if (Step == 0)
            {
                colider[0].GetComponent<Collider2D>().enabled = false;
                colider[1].GetComponent<Collider2D>().enabled = false;
                colider[2].GetComponent<Collider2D>().enabled = false;
                colider[3].GetComponent<Collider2D>().enabled = false;
                colider[4].GetComponent<Collider2D>().enabled = false;
                colider[5].GetComponent<Collider2D>().enabled = false;
                colider[6].GetComponent<Collider2D>().enabled = false;
                colider[7].GetComponent<Collider2D>().enabled = false;
                colider[8].GetComponent<Collider2D>().enabled = false;
                colider[9].GetComponent<Collider2D>().enabled = false;

                train[2].SetActive(true);
                Start1 = train[2].transform.position;
                // The zombie name is the hive's NameZombie plus one, so NameZombie 0 picks
                // Zombie1; GameObject.Find returns null when no such object exists, and the
                // transform access then throws.
                train[2].transform.parent = GameObject.Find("Zombie" + 
               (GameObject.Find("Hive1").GetComponent<Hive>().NameZombie + 1)).transform;

                GameObject.Find("Hive1").GetComponent<Hive>().MyTime = 1000f;
                Step = Step + 1;

                colider[4].GetComponent<Collider2D>().enabled = true;
                train[0].SetActive(true);
          
            }    
      }

      // Table writes MyPosition when a table is clicked, so this waits for a click on the table
      // whose MyNum is 1, the one collider 4 was enabled for.
      if (Step == 1 && ralmelor.MyPosition == 1)
      {
                colider[4].GetComponent<Collider2D>().enabled = false;
                colider[7].GetComponent<Collider2D>().enabled = true;
                train[0].SetActive(false);
                train[1].SetActive(true);
                Step = Step + 1;
      }
      
      // Step 2 waits for Ralmelor's Animator to be switched off before swapping hints.
      if (Step == 2 && !ralmelor.GetComponent<Animator>().enabled)
      {
                train[1].SetActive(false);
                colider[7].GetComponent<Collider2D>().enabled = false;
                train[3].SetActive(true);
                Step = Step + 1;
      }

      if (Step == 3 && !ralmelor.HaveMoney)
      {
                Step = Step + 1;
      }

      if (Step == 4 && GameObject.Find("Zombie" + 
      (GameObject.Find("Hive1").GetComponent<Hive>().NameZombie + 1)).GetComponent<Zombie>().Bad)
      {
                // Detaching first stops the hint following the zombie; Start1 then restores its
                // world position, and the parent check reads back the null just written.
                train[2].transform.parent = null;
                train[2].transform.position = Start1;
                train[2].SetActive(false);
                train[3].SetActive(false);
                if (train[2].transform.parent == null)
                {
                  Step = Step + 1;
                }
      }

      if (Step == 5 && !GameObject.Find("Zombie1") && !GameObject.Find("Zombie2")
       && !GameObject.Find("Zombie3"))
      {
                // The comparison reads back the 92 written on the line above.
                GameObject.Find("Hive3").GetComponent<Hive>().MyTime = 92f;
                if (GameObject.Find("Hive3").GetComponent<Hive>().MyTime == 92f)
                {
                          Step = Step + 1;
                }
     }

      if (Step == 6)
      {
                if (GameObject.Find("Zombie1") || GameObject.Find("Zombie2") || GameObject.Find("Zombie3"))
                {
                    // This repeats the Step 0 pattern for the second hint, this time tied to
                    // Hive3's zombie and collider 6.
                    train[5].SetActive(true);
                    Start2 = train[5].transform.position;
                    train[5].transform.parent = GameObject.Find("Zombie" + 
                    (GameObject.Find("Hive3").GetComponent<Hive>().NameZombie + 1)).transform;
                    GameObject.Find("Hive3").GetComponent<Hive>().MyTime = 1000f;
                    colider[6].GetComponent<Collider2D>().enabled = true;
                    train[4].SetActive(true);
                    Step = Step + 1;
                }
      }

      // Step 7 waits for a click on the table whose MyNum is 3.
      if (Step == 7 && ralmelor.MyPosition == 3)
      {
                train[4].SetActive(false);
                train[6].SetActive(true);
                colider[6].GetComponent<Collider2D>().enabled = false;
                colider[9].GetComponent<Collider2D>().enabled = true;           
                Step = Step + 1;
      }

      if (Step == 8 && !ralmelor.GetComponent<Animator>().enabled)
      {
                train[6].SetActive(false);
                colider[9].GetComponent<Collider2D>().enabled = false;
                train[8].SetActive(true);
                Step = Step + 1;
      }

      // Waits on the Bad flag of the zombie named from Hive3's NameZombie, then returns the second
      // hint to Start2.
      if (Step == 10 && GameObject.Find("Zombie" + 
      (GameObject.Find("Hive3").GetComponent<Hive>().NameZombie + 1)).GetComponent<Zombie>().Bad)
      {
                train[5].transform.parent = null;
                train[5].transform.position = Start2;
                train[5].SetActive(false);
                train[8].SetActive(false);
                if (train[5].transform.parent == null)
                {
                  Step = Step + 1;
                }
      }


      if (Step == 11 && !GameObject.Find("Zombie1") && !GameObject.Find("Zombie2")
       && !GameObject.Find("Zombie3"))
      {
                // Hive2 is set to 94 only once no zombie is left; the check below reads back that
                // value.
                GameObject.Find("Hive2").GetComponent<Hive>().MyTime = 94f;
                Debug.Log("Тут");
                if (GameObject.Find("Hive2").GetComponent<Hive>().MyTime == 94f)
                {
                          Step = Step + 1;
                }
     }

      if (Step == 12)
      {
                // Unlike the earlier stages, this hint is not parented to a zombie, so it is not
                // moved back later.
                if (GameObject.Find("Zombie1") || GameObject.Find("Zombie2") || GameObject.Find("Zombie3"))
                {
                    train[7].SetActive(true);
                    GameObject.Find("Hive2").GetComponent<Hive>().MyTime = 1000f;
                    colider[5].GetComponent<Collider2D>().enabled = true;
                    Step = Step + 1;
                }
      }

      // Reaching MyPosition 2 ends the guided part: every collider is enabled again and the hives
      // get timers 97, 98 and 95.
      if (Step == 13 && ralmelor.MyPosition == 2)
      {
                train[7].SetActive(false);
                colider[0].GetComponent<Collider2D>().enabled = true;
                colider[1].GetComponent<Collider2D>().enabled = true;
                colider[2].GetComponent<Collider2D>().enabled = true;
                colider[3].GetComponent<Collider2D>().enabled = true;
                colider[4].GetComponent<Collider2D>().enabled = true;
                colider[5].GetComponent<Collider2D>().enabled = true;
                colider[6].GetComponent<Collider2D>().enabled = true;
                colider[7].GetComponent<Collider2D>().enabled = true;
                colider[8].GetComponent<Collider2D>().enabled = true;
                colider[9].GetComponent<Collider2D>().enabled = true;  
                        
                GameObject.Find("Hive3").GetComponent<Hive>().MyTime = 97f;
                GameObject.Find("Hive2").GetComponent<Hive>().MyTime = 98f;
                GameObject.Find("Hive1").GetComponent<Hive>().MyTime = 95f;

                Step = Step + 1;
      }

      // Resetting Step and Go and disabling the component lets TextNewGame start the tutorial
      // again from Step 0.
      if (Step == 14)
      {
                Step = 0;
                this.enabled = false;
                Go = false;  
      }
    }
   }
}
