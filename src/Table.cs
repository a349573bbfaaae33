/*
 * When clicked during active play, moves Ralmelor to this object's stored coordinates and records
 * this object's MyNum as Ralmelor.MyPosition, which Training checks to advance.
 */
using UnityEngine;

public class Table : MonoBehaviour
{
  public int MyNum;
  Ralmelor ralmelor;
  public float XCoordinat;
  public float YCoordinat;
  public float ZCoordinat;
  // Use this for initialization
     void Start () 
     {
     
     }

     void Awake() 
     {
      ralmelor = GameObject.Find("Ralmelor").GetComponent<Ralmelor>();
     }
     
     void OnMouseOver() 
     {
     	if (!ralmelor.PauseGame && ralmelor.Life && !ralmelor.LevelWin && Input.GetKeyDown(KeyCode.Mouse0))
     	{
            // Smoke runs only when the position actually changes, so clicking the current spot
            // just reapplies the same coordinates.
            if (ralmelor.MyPosition != MyNum)
     		{
     			ralmelor.Smoke();
     		}
     		GameObject.Find("Ralmelor").transform.position = new Vector3 (XCoordinat, YCoordinat, ZCoordinat);
	        GameObject.Find("Ralmelor").GetComponent<Ralmelor>().MyPosition = MyNum; 
     	}
     }

     // Update is called once per frame
     void Update () 
     {
     
     }
  }
