/*
 * Returns a Bad zombie on its own object to a normal state while Ret and MainReturn are set,
 * counting returns in Ireturn and switching Ret off once NumRet is reached.
 */
using UnityEngine;

public class Return : MonoBehaviour {
	public float MyTime = 100.0f;
	public bool Ret;
	public int Ireturn;
	public Animator anim;
	public bool MainReturn;
	public int NumRet = 1;
	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		if(gameObject.GetComponent<Zombie>().Bad){
			if(Ret){
			MyTime -= Time.deltaTime;
				if(MainReturn){
				Ireturn++;
				gameObject.GetComponent<Zombie>().Healthy = false;
				gameObject.transform.localScale = new Vector3(1,1,1);
				gameObject.GetComponent<Zombie>().MyMoney.GetComponent<SpriteRenderer>().enabled = false;
				gameObject.transform.position = new Vector3(transform.position.x,transform.position.y,transform.position.z -1);
				gameObject.GetComponent<Zombie>().Bad = false;
				anim.SetBool("Good",false);
				// With NumRet 1, the first return stops any further ones.
				if(Ireturn >= NumRet){
					Ret = false;
				}
					MyTime = 100.0f;
				}
			}
		}
	}
}
