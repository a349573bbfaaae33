using UnityEngine;

/// <summary>
/// Destroys its object about one second after it starts updating.
/// </summary>
public class DestroySmoke : MonoBehaviour {

	// Use this for initialization
	private float MyTime = 100;

	void Start () {
	 
	}
	
	// Update is called once per frame
	void Update () {

		MyTime -=Time.deltaTime;
		if(MyTime < 99){

			Destroy(gameObject);
		}
	}
}
