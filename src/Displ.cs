using UnityEngine;

/// <summary>
/// Has no behaviour; any use of it is only as a component on an object.
/// </summary>
public class Displ : MonoBehaviour {
	// Use this for initialization
	void Start () {
	 
	}

	// Update is called once per frame
	void Update () {
	 
	}



}
