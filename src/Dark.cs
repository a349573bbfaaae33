/*
 * Fades the assigned sprite's alpha out when Off is set and in when On is set, clearing that flag
 * once alpha reaches 0 or 1.
 */
using UnityEngine;

public class Dark : MonoBehaviour {


	public SpriteRenderer _sprite;
	public bool Off;
	public bool On;
	public float Speed = 0.05f;


	public float MyTime = 100;
	public float See = 1;
	// Use this for initialization
	void Start () {
	 
	}
	
	// Update is called once per frame
	void Update () {
		if (Off == true) {
			
			Color color = _sprite.color;
			
			MyTime -= Time.deltaTime;
			// The step is per frame, not per second: at the default Speed of 0.05 a full fade
			// takes 20 frames.
			See -= Speed;
			color.a = See;
			_sprite.color = color;
			
			
			if (See <= 0) {
				MyTime = 100;
				color.a = 0f;
				_sprite.color = color;
				
				See = 0;
				Off = false;
			}
		}

		if (On == true) {
			
			Color color = _sprite.color;
			
			MyTime -= Time.deltaTime;
			See += Speed;
			color.a = See;
			_sprite.color = color;
			
			
			if (See >= 1) {
				MyTime = 100;
				
				color.a = 1f;
				_sprite.color = color;
				See = 1;
				On = false;
			
			}
		}
	}
}
