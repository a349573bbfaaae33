using UnityEngine;

/// <summary>
/// A tutorial hint that advances Training by one step and hides itself when clicked.
/// </summary>
public class Fingers : MonoBehaviour {
	// Use this for initialization
	void Start () {
	 
	}
	

	// Update is called once per frame
	void Update () {
	 
	}

	void OnMouseOver(){

				if (Input.GetKeyDown(KeyCode.Mouse0)) {
					GameObject.Find("Training").GetComponent<Training>().Step += 1;
					gameObject.SetActive(false);
				}
			}


}
