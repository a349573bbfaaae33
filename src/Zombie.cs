/*
 * Enemy behaviour driven each frame by the shared Ralmelor object, which is found once in Awake
 * and read in Update for pause, win, life, sound, language and counters. While Bad is false the
 * enemy advances right and ends the game near Ralmelor. A trigger with an object named Money sets
 * Bad, after which Update runs one scoring pass, guarded by Healthy, and then retreats left.
 * Touching a hive either destroys the enemy or raises the Return component's flag. A second
 * component opens a store page when its collider is clicked.
 */
using UnityEngine;

/// <summary>
/// An enemy that walks toward Ralmelor until money hits it. It then turns, scores once and walks
/// back.
/// </summary>
public class Zombie : MonoBehaviour {
	//---------------- Declaration-------------------
	public float Speed = 0.001f;
	private Ralmelor ralmelor;
	public Animator anim;
	public bool Go;
	public AudioClip[] WoW = new AudioClip[0];
	public float[] VolumeWow = new float[0];
	public GameObject MyMoney;
	public AudioClip Die;
	public GameObject[] AllZomb = new GameObject[0];
	public float MyMoneyZ;
	/// <summary>
	/// Exclusive upper bound for the random clip index, so it must not exceed the length of WoW or
	/// of VolumeWow, which are indexed together.
	/// </summary>
	public int MyRand;
	public int _MyRand;

	public AudioClip fanfar;
	public int MyPrice;
	/// <summary>
	/// Bad switches Update from advancing to the scoring and retreat branch; Healthy marks that
	/// scoring already ran, so it happens once and later money is ignored.
	/// </summary>
	public bool Bad;
	public bool Healthy;
	public string MyTag;
	//-------------------------------
void Start()
	{
		Go = true;
		Bad = false;
		Healthy = false;
		anim = GetComponent<Animator> ();

	}
	//--------------------------
void OnTriggerEnter2D (Collider2D other)
	{
		if (other.name == "Money" && Healthy==false)
		{
			Destroy (other.gameObject);
			if (GameObject.FindGameObjectWithTag (this.gameObject.tag)) {}
			Bad = true;
		}
		else if ((other.name == "Hive1") ||(other.name == "Hive2") ||(other.name == "Hive3") )
		{
			// The integer overload excludes the maximum, so this is an even choice between being
			// destroyed and checking Return.
			if (Random.Range (0, 2) == 0)
			{
				Destroy (this.gameObject);
			}
			else
			{
				// Requires a Return component on this object; when Ret is set, a return is
				// requested instead of destruction.
				if (this.gameObject.GetComponent<Return>().Ret == true)
				{
					this.gameObject.GetComponent<Return>().MainReturn=true;
				}
				else
				{
					Destroy (this.gameObject);
				}
			}
		}
	}
	//--------------------------
void Awake()
	{
		// Update reads this every frame, so an object named Ralmelor with that component must
		// exist before then.
		ralmelor = GameObject.Find ("Ralmelor").GetComponent<Ralmelor> ();
	}
	//--------------------------
	void Update () 
	{
		if (ralmelor.PauseGame == true || ralmelor.LevelWin == true )
		{
			// Checking enabled first means the animator shutdown and the sprite swap below happen
			// only on the first paused or won frame.
			if (gameObject.GetComponent<Animator>().enabled == true) 
			{
				gameObject.GetComponent<Animator>().enabled = false;
				if (ralmelor.LevelWin == true && Healthy == true)
				{
					if (name == "Zombie1") {gameObject.GetComponent<SpriteRenderer>().sprite = ralmelor.Zomb1;}
					if (name == "Zombie2") {gameObject.GetComponent<SpriteRenderer>().sprite = ralmelor.Zomb2;}
					if (name == "Zombie3") {gameObject.GetComponent<SpriteRenderer>().sprite = ralmelor.Zomb3;}
				}
			}
		}
		if (ralmelor.PauseGame == false && ralmelor.LevelWin == false)
		{

			//-------
			if (gameObject.GetComponent<Animator>().enabled == false) {
				gameObject.GetComponent<Animator> ().enabled = true;
			}
			// After game over, each unpaused frame re-enables the animator above and then disables
			// it here.
			if (ralmelor.Life == false) 
			{
				gameObject.GetComponent<Animator>().enabled = false;
			}
			//-------


			if (Bad == false)
			{
					if (ralmelor.Life == true) 
					{
					if (GameObject.Find ("Training").GetComponent<Training> ().enabled == true) 
					{
						// In training the enemy stops at x = 0. The step is (Speed + deltaTime) /
						// 3, e.g. (0.001 + 0.016) / 3 ≈ 0.0057 units per frame.
						if (transform.position.x < 0.00f) {transform.Translate ((Speed+Time.deltaTime) / 3, 0, 0);}
					}
						if (GameObject.Find ("Training").GetComponent<Training> ().enabled == false) 
						{
						transform.Translate ((Speed+Time.deltaTime) / 3, 0, 0);
						}
					}
					// Clearing Life before GameOver stops this check from firing again on later
					// frames.
					if (transform.position.x >= GameObject.Find ("Ralmelor").transform.position.x - 1.00f && ralmelor.Life == true) 
					{
						ralmelor.Life = false;
						ralmelor.GameOver ();					
					}
				
			} 
		else		
			{
			if (Healthy == false)
			{
				anim.SetBool ("Good", true);
				MyMoney.GetComponent<SpriteRenderer> ().enabled = true;
	
				gameObject.transform.position = new Vector3 (transform.position.x, transform.position.y, transform.position.z + 1.00f);
				if (ralmelor.SoundGame == true) {
					_MyRand = Random.Range(0,MyRand);
					AudioSource.PlayClipAtPoint (WoW [_MyRand], GameObject.Find ("Main Camera").transform.position, VolumeWow[_MyRand]);}
					
					ralmelor.Greed--;
				string Separator;
				if (ralmelor.Lang == 4)
				{            
					Separator =" ";
				}
				else
				{
					Separator =": ";
				}
				
					// Greed is zero-padded to two digits, e.g. 7 gives ": 07", or " 07" when Lang
					// is 4.
					if (ralmelor.Greed < 10) 
					{
						GameObject.Find ("Enemy").GetComponent<TextMesh> ().text =Separator + "0" + ralmelor.Greed;
					    GameObject.Find ("Enemy_S").GetComponent<TextMesh> ().text =Separator + "0" + ralmelor.Greed;
					}
					else if (ralmelor.Greed < 100) 
					{
						GameObject.Find ("Enemy").GetComponent<TextMesh> ().text =Separator + ralmelor.Greed;
					   GameObject.Find ("Enemy_S").GetComponent<TextMesh> ().text =Separator + ralmelor.Greed;
					} 
					else 
					{
						GameObject.Find ("Enemy").GetComponent<TextMesh> ().text =Separator + ralmelor.Greed;
					   GameObject.Find ("Enemy_S").GetComponent<TextMesh> ().text =Separator + ralmelor.Greed;
					}
					if (ralmelor.Greed < 1)
					{
						if (ralmelor.SoundGame == true) 
						{
							AudioSource.PlayClipAtPoint (fanfar, GameObject.Find ("Main Camera").transform.position,0.15f);
						}
						// The fanfare plays, then the camera music is stopped by disabling the
						// source, clearing its clip and re-enabling it before NewLevel.
						GameObject.Find ("Main Camera").GetComponent<AudioSource> ().enabled = false;
						GameObject.Find ("Main Camera").GetComponent<AudioSource> ().clip = null;
						GameObject.Find ("Main Camera").GetComponent<AudioSource> ().enabled = true;
						ralmelor.NewLevel ();
					}
					// The score is raised after any NewLevel call above.
					ralmelor.Score += MyPrice;
				GameObject.Find ("Score").GetComponent<TextMesh> ().text = ralmelor.Scores_Check(ralmelor.Score);
				GameObject.Find ("Score_S").GetComponent<TextMesh> ().text = ralmelor.Scores_Check(ralmelor.Score);

				gameObject.transform.localScale = new Vector3 (-1, 1, 1);
				Healthy	= true;
				
		}
					if (ralmelor.Life == true) 
					{
						// Speed is not used here: the step is 0.007 + deltaTime, about 0.024 units
						// at 60 fps, and it stops once Life is false.
						transform.Translate (-0.007f - Time.deltaTime, 0, 0);
					}
			}
		}
		//--------------------------

		//------------------
}
}

public class openGooglePlay : MonoBehaviour
{
	/// <summary>
	/// Runs each frame the pointer is over the collider, so a left-button press counts only on the
	/// frame it goes down while hovering.
	/// </summary>
	void OnMouseOver ()
	{
		if (Input.GetKeyDown(KeyCode.Mouse0)) 
		{
			openInGooglePlay ();
		}
	}
	
	public void openInGooglePlay() 
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.torlerio.financierfree");
	}

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

}
