/*
 * Holds the game's shared state and drives the thrower. Start loads the saved sound and music
 * switches, dims their labels when off, and sizes the camera. Update turns a leftward drag into a
 * throw and handles Escape for both the in-play pause and the menu. The public methods GameOver,
 * NewLevel, NextL and ThrowMoney change this state, while Pause, No and Music also set PauseGame
 * and MusicGame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Central game state for the thrower: position, money in hand, lives, score, level and the saved
/// sound and music switches. Other scripts find it by the object name "Ralmelor".
/// </summary>
public class Ralmelor : MonoBehaviour
{
	#region Variables
	/// <summary>
	/// Appended to "Thrower" in ThrowMoney to choose which thrower fires; the default 2 selects
	/// Thrower2.
	/// </summary>
	public int MyPosition = 2;
	public bool Life;
	public bool HaveMoney;
	public Sprite NotMoney;
	public Sprite YesMoney;
	public bool PressDown;
	/// <summary>
	/// Screen x in pixels where the press began; a drag reaching 15 pixels left of it throws.
	/// </summary>
	public float PressDown_X;
	/// <summary>
	/// Guards GameOver so its loss handling runs once; no method in this class sets it back to
	/// false.
	/// </summary>
	public bool gameOver;
	public AudioClip Lose;
	public AudioClip End;
	public AudioClip Game_A;
	public int Score;
	/// <summary>
	/// NewLevel adds 5 and copies the result into Greed, so successive levels use 10, 15, 20 and so
	/// on.
	/// </summary>
	public int StandartGreed = 10;
	public int Greed = 10;
	public int Level = 1;
	
	public bool PauseGame;
	
	public bool LevelWin;
	
	public bool TimeToD;
	
	public int NowZombie;
	public GameObject PrefS;

	public int Lang;

	public float DH;
	public float DW;
	public float OS;
	/// <summary>
	/// NewLevel adds 0.005 per level, giving 0.001, 0.006, 0.011 and so on.
	/// </summary>
	public float HiveSpeed = 0.001f;
	
	public Animator anim;

	/// <summary>
	/// GameOver subtracts one per loss, and the menu Escape branch in Update requires more than 1.
	/// </summary>
	public int NumLife = 5;

	/// <summary>
	/// Start forces both switches to true, then turns each off only if its stored preference is 0.
	/// </summary>
	public bool SoundGame = true;
	public bool MusicGame = true;

	public int ScreenS = 1;

	public bool S_shot;

	public Sprite Zomb1;
	public Sprite Zomb2;
	public Sprite Zomb3;

	public Sprite Money1;
	#endregion

	#region Methods

	/// <summary>
	/// Disables the colliders of pause, exit, the three safes, the three tables and the M and S
	/// switches so none receives clicks; CollLevelOn re-enables exactly the same set.
	/// </summary>
	public void CollLevelOff()
	{
		GameObject.Find ("Pause").GetComponent<BoxCollider2D> ().enabled = false;
		GameObject.Find ("Exit").GetComponent<BoxCollider2D> ().enabled = false;
		GameObject.Find ("Safe1").GetComponent<BoxCollider2D> ().enabled = false;
		GameObject.Find ("Safe2").GetComponent<BoxCollider2D> ().enabled = false;
		GameObject.Find ("Safe3").GetComponent<BoxCollider2D> ().enabled = false;

		GameObject.Find ("Table1").GetComponent<BoxCollider2D> ().enabled = false;
		GameObject.Find ("Table2").GetComponent<BoxCollider2D> ().enabled = false;
		GameObject.Find ("Table3").GetComponent<BoxCollider2D> ().enabled = false;
		GameObject.Find ("M").GetComponent<BoxCollider2D> ().enabled = false;
		GameObject.Find ("S").GetComponent<BoxCollider2D> ().enabled = false;
	}
		
	public void CollLevelOn()
	{
		GameObject.Find ("Pause").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("Exit").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("Safe1").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("Safe2").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("Safe3").GetComponent<BoxCollider2D> ().enabled = true;
		
		GameObject.Find ("Table1").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("Table2").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("Table3").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("M").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("S").GetComponent<BoxCollider2D> ().enabled = true;
	}

	public void Normal()
	{
	}

	public void Safe()
	{
	}
	
	public void Smoke()
	{
		Instantiate (Resources.Load ("Smoke"), transform.position, transform.rotation);
	}

	/// <summary>
	/// Hides the $1 money sprite, locks the level controls and raises difficulty. It sets LevelWin,
	/// which stops Update's throw handling, and signals LookLevel.
	/// </summary>
	public void NewLevel()
	{
		GameObject.Find ("$1").GetComponent<SpriteRenderer> ().sprite = null;
		GameObject.Find ("$1").GetComponent<SpriteRenderer> ().enabled = false;
		CollLevelOff ();
		StandartGreed += 5;
		Greed = StandartGreed;
		HiveSpeed += 0.005f;
		Level += 1;
		LevelWin = true;
		GameObject.Find ("LookLevel").GetComponent<LookLevel> ().Go = true;
		HaveMoney = false;
		GetComponent<Animator> ().enabled = true;
		anim.SetBool ("Push", false);
		HaveMoney = false;
	}

	/// <summary>
	/// Returns the Animator to its Normal state by clearing Push, GameOver and EndSafe, and drops
	/// any money in hand.
	/// </summary>
	public void NextL()
	{
		HaveMoney = false;
		GetComponent<Animator> ().enabled = true;
		anim.SetBool ("Push", false);
		anim.SetBool ("GameOver", false);
		anim.SetBool ("EndSafe", false);
		anim.SetBool ("Normal", true);
	}

	/// <summary>
	/// Appends a 0 to score, so the shown value is ten times score, padded to six digits. For
	/// example, 7 gives ": 000070" and 1234 gives ": 012340". Lang 4 uses a plain space instead of
	/// ": ".
	/// </summary>
	public string Scores_Check(int score)
	{
		string Separator;
		if (Lang == 4)
		{
			Separator = " ";
		} 
		else 
		{
			Separator = ": ";
		}
		if (score < 10) 
		{
			return Separator+"0000"+score+"0";
		}
		else if (score < 100) 
		{
			return Separator+"000"+score+"0";
		}
		else if (score < 1000) 
		{
			return Separator+"00"+score+"0";
		}
		else if (score < 10000) 
		{
			return Separator+"0"+score+"0";
		}
		else if (score < 100000) 
		{
			return Separator+score+"0";
		}
		else 
		{
			// At 100000 or more the display is capped at 999999, and the Score field itself is
			// overwritten with that value.
			Score = 999999;
			return Separator+"999999";
		}
	}

	public void NewG()
	{
		anim.SetBool ("GameOver", false);
	}
	
	public void GameOver()
	{
		GameObject.Find ("$1").GetComponent<SpriteRenderer> ().sprite = null;
		GameObject.Find ("$1").GetComponent<SpriteRenderer> ().enabled = false;
		// The GameOver animation flag is set on every call, but the block below runs only on the
		// first call while gameOver is false.
		GetComponent<Animator> ().enabled = true;
		anim.SetBool ("GameOver", true);
		if (!gameOver) 
		{
			CollLevelOff ();
			if (SoundGame) 
			{
				// Loads the "lose" clip from Resources when none was assigned, then plays it once
				// at the camera position at volume 0.05.
				if (Lose == null)
				{
					Lose = (AudioClip)Resources.Load ("lose");
				}
				print ("111");
				AudioSource.PlayClipAtPoint (Lose, GameObject.Find ("Main Camera").transform.position, 0.05f);
			}

			// Clearing the camera AudioSource's clip stops the background music, so any later Play
			// on that source has no clip to play.
			GameObject.Find ("Main Camera").GetComponent<AudioSource> ().enabled = false;
			GameObject.Find ("Main Camera").GetComponent<AudioSource> ().clip = null;
			GameObject.Find ("Main Camera").GetComponent<AudioSource> ().enabled = true;

			GameObject.Find ("GameOver").GetComponent<GameOver> ().Go = true;
			Life = false;
			// One life is lost per game over, and both the text and its shadow show the new count
			// after the language-dependent separator.
			NumLife -= 1;
			string Separator;
			if (Lang == 4)
			{
				Separator = " ";
			} 
			else 
			{
				Separator = ": ";
			}
			GameObject.Find ("Life").GetComponent<TextMesh> ().text = Separator+NumLife;
			GameObject.Find ("Life_S").GetComponent<TextMesh> ().text = Separator+NumLife;
			GetComponent<Animator> ().enabled = true;
			gameOver = true;
		}
	}

	/// <summary>
	/// With T true, this starts the Push animation and signals the thrower at MyPosition, which is
	/// Thrower2 by default. With T false, it ends Push and marks the money as gone.
	/// </summary>
	public void ThrowMoney(bool T)
	{
		if (T)
		{
			GetComponent<Animator> ().enabled = true;
			anim.SetBool ("Push", true);
			GameObject.Find ("Thrower" + MyPosition).GetComponent<Thrower> ().Go = true;
		} 
		else 
		{
			GetComponent<Animator> ().enabled = true;
			anim.SetBool ("Push", false);
			HaveMoney = false;
		}
	}

	#endregion

	#region Loading
	void Start () 
	{
		MusicGame = true;
		SoundGame = true;
		// ScreenS falls back to 0 when the preference was never saved.
		if (!PlayerPrefs.HasKey ("ScreenS"))
		{
			ScreenS = 0;
		} 
		else 
		{
			ScreenS = PlayerPrefs.GetInt("ScreenS");
		}
		if (PlayerPrefs.HasKey ("SoundGame") && PlayerPrefs.GetInt ("SoundGame") == 0) 
		{
			SoundGame = false;
			GameObject.Find ("S").GetComponent<TextMesh>().color = new Color (255f/255f, 209/255f, 0f/255f, 50f/255f);
			GameObject.Find ("S_S").GetComponent<TextMesh>().color = new Color (0f, 0f, 0f, 50f/255f);
		}
		if (PlayerPrefs.HasKey ("MusicGame") && PlayerPrefs.GetInt ("MusicGame") == 0) 
		{
			MusicGame = false;
			GameObject.Find ("M").GetComponent<TextMesh>().color = new Color (0f, 130f/255f, 209/255f, 50f/255f);
			GameObject.Find ("M_S").GetComponent<TextMesh>().color = new Color (0f, 0f, 0f, 50f/255f);
		}
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Life = true;
		anim = GetComponent<Animator> ();
		DH = Screen.height;
		DW = Screen.width;
		// Sets orthographicSize, which is half the view height, so the visible width stays 19.2
		// units. For 1920x1080 the ratio is 0.5625 and the size 5.4, so the height is 10.8 and the
		// width is 10.8 / 0.5625 = 19.2.
		float HeightToWidth = 1f * Screen.height / Screen.width;
		float Size = 1920f * HeightToWidth / 200;
		OS = Size;
		Camera.main.orthographicSize = Size;
	}
	#endregion
	#region EveryFrame
	void Update () 
	{
		// Throw input is handled only while a Zombies object exists and the level is neither won
		// nor paused.
		if (GameObject.Find ("Zombies"))
		{
			if (!LevelWin && !PauseGame)
			{
				if (!PressDown)
				{
					if (HaveMoney)
					{
						// The press must start between 5% and 99% of the screen width. Integer
						// division makes a 1920-pixel screen use 19 * 5 = 95 up to 19 * 99 = 1881.
						if (Input.mousePosition.x <= Screen.width / 100 * 99)
						{
							if (Input.mousePosition.x >= Screen.width / 100 * 5)
							{
								if (Input.GetKeyDown (KeyCode.Mouse0))
								{
									PressDown_X = Input.mousePosition.x;
									PressDown = true;
								}
							}
						}
					}
				}
				// Releasing the button before a swipe cancels the press, and this runs before the
				// swipe test in the same frame.
				if (HaveMoney)
				{
					if (PressDown)
					{
						if (Input.GetKeyUp (KeyCode.Mouse0))
						{
							PressDown = false;
						}
					}
				}
				if (HaveMoney)
				{
					if (PressDown)
					{
						if (GetComponent<SpriteRenderer>().enabled)
						{
							// A drag reaching 15 pixels left of the press point, while this sprite
							// is visible, shows the $1 money sprite and throws.
							if (Input.mousePosition.x <= PressDown_X - 15)
							{
								PressDown = false;
								GameObject.Find ("$1").GetComponent<SpriteRenderer> ().enabled = true;
								ThrowMoney (true);
								GetComponent<Animator> ().enabled = true;
							}
						}
					}
				}
			}
		}
		
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			// In play, outside training and while alive, Escape opens the Questionnaire at x
			// 11.02, which makes Pause ignore clicks until No moves it back. It also raises the
			// Paus overlay, shows Play_S on the Pause button and pauses the music.
			if (GameObject.Find ("MainBackground").transform.position.x > 50 || !Life || GameObject.Find ("Training").GetComponent<Training>().enabled) 
			{
				if (GameObject.Find ("MainBackground").transform.position.x > 50 && Life && !GameObject.Find ("Training").GetComponent<Training>().enabled)
				{
					if (GameObject.Find ("Zombies"))
					{
						print ("222");
						GameObject.Find ("Questionnaire").transform.position = new Vector3 (11.02f, 8.9f, -30f);
						PauseGame = true;
						if (PauseGame)
						{
							GameObject.Find ("Paus").transform.position = new Vector3 (-4f, 1.6f, 30f);
						}
						GameObject.Find ("Pause").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("Pause").GetComponent<Pause> ().Play_S;
						if (MusicGame)
						{
							GameObject.Find ("Main Camera").GetComponent<AudioSource> ().Pause();
						}
						// Returning skips the menu Escape branch below, which would otherwise test
						// the same key press in this frame.
						return;
					}
				}
			}
		}
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// The menu Escape branch needs the logo and fade to be idle, more than one life left,
			// the main menu in view and no Zombies object. It then hides every menu text and
			// places the Questionnaire at x 11.02, z -75.
			if (!GameObject.Find ("Logo").GetComponent<Logo> ().Go && !GameObject.Find ("Logo").GetComponent<Dark> ().Off && !GameObject.Find ("Logo").GetComponent<Dark> ().On && NumLife > 1)
			{
				if (GameObject.Find ("MainBackground").transform.position.x < 50)
				{
					if (GameObject.Find("TextNewGame").GetComponent<MeshRenderer>().enabled)
					{
						if (!GameObject.Find ("Zombies"))
						{
							if (MusicGame)
							{
								GameObject.Find ("Main Camera").GetComponent<AudioSource> ().Pause();
							}
							print ("111");
							GameObject.Find("TextNewGame").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextNewGame_S").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextExit_S").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextExit").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextSound").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextSound_S").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextMusic_S").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextMusic").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextAuthor").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextAuthor_S").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextLanguage").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextLanguage_S").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextRussian").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextRussian_S").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextSpanish").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextSpanish_S").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextGerman").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextGerman_S ").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextChinese").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find("TextChinese_S").GetComponent<MeshRenderer>().enabled = false;
							GameObject.Find ("Questionnaire").transform.position = new Vector3 (11.02f, 8.9f, -75f);
						}
					}
				}
			}
		}
		#endregion
	}
}
