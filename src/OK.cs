/*
 * Clicking this object sets RealGameOver's next flag, then disables its own collider so later
 * clicks are ignored.
 */
using UnityEngine;

public class OK : MonoBehaviour 
{
	#region Variables

	#endregion
	#region Methods

	#endregion
	#region Loading
	void OnMouseOver () 
	{
		if (Input.GetKeyDown (KeyCode.Mouse0))
		{
			GameObject.Find ("RealGameOver").GetComponent<RealGameOver> ().next = true;
			GetComponent<BoxCollider2D> ().enabled = false;
		}
	}

	void Start () 
	{
	}
	#endregion
	#region EveryFrame
	void Update () 
	{
	}
	#endregion
}
