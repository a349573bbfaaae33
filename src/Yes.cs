/*
 * Handles a click on this object. When no Zombies object exists it quits the application.
 * Otherwise it stops and resets Training, disables the Exit, M and S colliders, sets Dark1.On and
 * starts ExitForMain.
 */
using UnityEngine;

public class Yes : MonoBehaviour 
{
  public bool _sound;
  Ralmelor ralmelor;

  void Start()
   {

	 } 
   
   void Awake()
   {
    ralmelor = GameObject.Find("Ralmelor").GetComponent<Ralmelor>();
   }

	void OnMouseOver()
   {
       // Both branches test the same click, and whether an object named Zombies exists decides
       // which one runs.
       if (Input.GetKeyDown(KeyCode.Mouse0) && !GameObject.Find("Zombies")) {
            Application.Quit();
        } else if (Input.GetKeyDown(KeyCode.Mouse0) && GameObject.Find("Zombies"))
        {
        	GameObject.Find("Training").GetComponent<Training>().enabled = false;
        	GameObject.Find("Training").GetComponent<Training>().Go = false;
        	GameObject.Find("Training").GetComponent<Training>().Step = 0;
        	GameObject.Find("Exit").GetComponent<BoxCollider2D>().enabled = false;
          GameObject.Find("M").GetComponent<BoxCollider2D>().enabled = false;
          GameObject.Find("S").GetComponent<BoxCollider2D>().enabled = false;
          // Setting On also blocks TextNewGame's click, which requires both Dark1 flags to be
          // false.
          GameObject.Find("Dark1").GetComponent<Dark>().On = true;
          GameObject.Find("ExitForMain").GetComponent<ExitForMain>().Go = true;
        }
   }

   // Update is called once per frame
   void Update () 
   {
   
   }
 }
