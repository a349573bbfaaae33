/*
 * While ralmelor.Life is set and the game is neither paused nor won, moves the object left each
 * frame by 0.2 plus deltaTime. Once its x falls below MaxDistance, it calls GameOver and destroys
 * itself.
 */
using UnityEngine;

public class Money : MonoBehaviour {
    public float MyTime;
    Ralmelor ralmelor;
    public float MaxDistance = -6.8f;
	// Use this for initialization
	void Start () {
	    
	}
    void Awake()
    {
        ralmelor = GameObject.Find("Ralmelor").GetComponent<Ralmelor>();
    }
	// Update is called once per frame
	void Update () {
        if (ralmelor.Life && !ralmelor.PauseGame && !ralmelor.LevelWin) {
            transform.Translate(-(0.2f) - Time.deltaTime, 0f, 0f);
        }
        if (transform.position.x < MaxDistance)
        {
            ralmelor.GameOver();
            Debug.Log("Пролет");
            Destroy(gameObject);
        }
    }
}
