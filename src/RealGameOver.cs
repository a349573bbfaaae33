/*
 * Runs a two-stage game-over sequence driven by MyTime, a countdown that only moves while Go is
 * true. Stage one, about two counted seconds in, shows the Dark3 overlay and the high-score panel
 * with the final score and level, then stops the clock. The clock resumes only when next is set,
 * Part1 is set and Dark1 has both On and Off cleared. About three counted seconds later, stage two
 * hides the panel, returns the scene to the menu, resets the shared Ralmelor state and music, and
 * rearms the flags for the next game over.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RealGameOver : MonoBehaviour {
	/// <summary>
	/// Countdown in seconds; the stage thresholds 98 and 95 are measured down from this start
	/// value, and stage two puts it back to 100.
	/// </summary>
	public float MyTime = 100.0f;
	/// <summary>
	/// Set once stage one has run, so it runs once per game over; the resume check at the end of
	/// Update also requires it.
	/// </summary>
	public bool Part1;
	/// <summary>
	/// Gates the countdown; both stages clear it, so the clock stands still between them.
	/// </summary>
	public bool Go;
	/// <summary>
	/// Must be set from outside before the sequence can move on to stage two; it is consumed when
	/// the countdown resumes.
	/// </summary>
	public bool next;
	private Ralmelor ralmelor;
	private string Separator;
	// Use this for initialization
	void Start () {
	}

	void Awake(){
		// Awake runs before any Update, so ralmelor is ready for both stages.
		ralmelor = GameObject.Find("Ralmelor").GetComponent<Ralmelor> ();
	}
	// Update is called once per frame
	void Update () {
		if (Go) {

			MyTime -= Time.deltaTime;


			// Fires on the first frame MyTime drops below 98, about two seconds of counted time
			// after Go is set.
			if(!Part1 && MyTime <98.0f){
				Part1 = true;
				GameObject.Find("Dark3").GetComponent<SpriteRenderer>().enabled = true;
				// The chn labels are toggled only when present in the scene, unlike the other
				// labels, which are looked up without a check.
				if (GameObject.Find("Hi-Score4chn")) {
					GameObject.Find("Hi-Score4chn").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find("Hi-Score4chn_S").GetComponent<MeshRenderer>().enabled = true;
				}
				if (GameObject.Find("Hi-Score2chn")) {
					GameObject.Find("Hi-Score2chn").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find("Hi-Score2chn_S").GetComponent<MeshRenderer>().enabled = true;
				}
				GameObject.Find("Hi-Score1").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score2").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score6").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score7").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score8").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score6").GetComponent<BoxCollider2D>().enabled = true;
				GameObject.Find("Hi-Score7").GetComponent<BoxCollider2D>().enabled = true;
				GameObject.Find("Hi-Score8").GetComponent<BoxCollider2D>().enabled = true;
				GameObject.Find("Hi-Score6_S").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score7_S").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score8_S").GetComponent<MeshRenderer>().enabled = true;
				// The label and its shadow copy get the same formatted score so they stay in step.
				GameObject.Find("Hi-Score3").GetComponent<TextMesh>().text = ralmelor.Scores_Check(ralmelor.Score);
				GameObject.Find("Hi-Score3").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score4").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score1_S").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score2_S").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score3_S").GetComponent<TextMesh>().text = ralmelor.Scores_Check(ralmelor.Score);
				GameObject.Find("Hi-Score3_S").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("Hi-Score4_S").GetComponent<MeshRenderer>().enabled = true;
				// Language 4 uses a bare space instead of a colon before the level number.
				if(ralmelor.Lang == 4){
					Separator = " ";
				} else {
					Separator = ": ";
				}
				// Levels below 10 get a leading zero, so Level 7 becomes ": 07", or " 07" for
				// language 4, while Level 12 becomes ": 12".
				if(ralmelor.Level <10){
					GameObject.Find("Hi-Score5").GetComponent<TextMesh>().text = Separator + "0"+ralmelor.Level;
					GameObject.Find("Hi-Score5").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find("Hi-Score5_S").GetComponent<TextMesh>().text = Separator + "0"+ralmelor.Level;
					GameObject.Find("Hi-Score5_S").GetComponent<MeshRenderer>().enabled = true;
				} else {
					GameObject.Find("Hi-Score5").GetComponent<TextMesh>().text = Separator + ralmelor.Level;
					GameObject.Find("Hi-Score5").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find("Hi-Score5_S").GetComponent<TextMesh>().text = Separator + ralmelor.Level;
					GameObject.Find("Hi-Score5_S").GetComponent<MeshRenderer>().enabled = true;
				}
				// Dark1 is given its Off state; the resume check at the end of Update waits until
				// Dark1 has cleared both flags before stage two can start.
				GameObject.Find("Dark1").GetComponent<Dark>().On = false;
				GameObject.Find("Dark1").GetComponent<Dark>().Off = true;
				// Stops the countdown just under 98; it resumes from there, so stage two comes
				// about three counted seconds after the resume.
				Go = false;
			}



			// This is checked in the same frame as stage one, so a single frame long enough to
			// take MyTime below 95 runs both stages back to back.
			if(MyTime <95.0f){


				
				if(GameObject.Find("Hi-Score4chn")){
					GameObject.Find("Hi-Score4chn").GetComponent<MeshRenderer>().enabled =false;
					GameObject.Find("Hi-Score4chn_S").GetComponent<MeshRenderer>().enabled =false;
				}
				if(GameObject.Find("Hi-Score2chn")){
					GameObject.Find("Hi-Score2chn").GetComponent<MeshRenderer>().enabled =false;
					GameObject.Find("Hi-Score2chn_S").GetComponent<MeshRenderer>().enabled =false;
				}

				GameObject.Find("Dark3").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("Hi-Score1").GetComponent<MeshRenderer>().enabled =false;
				GameObject.Find("Hi-Score2").GetComponent<MeshRenderer>().enabled =false;
				GameObject.Find("Hi-Score3").GetComponent<MeshRenderer>().enabled =false;
				GameObject.Find("Hi-Score4").GetComponent<MeshRenderer>().enabled =false;
				GameObject.Find("Hi-Score5").GetComponent<MeshRenderer>().enabled =false;
				GameObject.Find("Hi-Score1_S").GetComponent<MeshRenderer>().enabled =false;
				GameObject.Find("Hi-Score2_S").GetComponent<MeshRenderer>().enabled =false;
				GameObject.Find("Hi-Score3_S").GetComponent<MeshRenderer>().enabled =false;
				GameObject.Find("Hi-Score4_S").GetComponent<MeshRenderer>().enabled =false;
				GameObject.Find("Hi-Score5_S").GetComponent<MeshRenderer>().enabled =false;
				GameObject.Find("Hi-Score6").GetComponent<MeshRenderer>().enabled =false;
				GameObject.Find("Hi-Score7").GetComponent<MeshRenderer>().enabled =false;
				GameObject.Find("Hi-Score8").GetComponent<MeshRenderer>().enabled =false;
				GameObject.Find("Hi-Score6").GetComponent<BoxCollider2D>().enabled = false;
				GameObject.Find("Hi-Score7").GetComponent<BoxCollider2D>().enabled = false;
				GameObject.Find("Hi-Score8").GetComponent<BoxCollider2D>().enabled = false;
				GameObject.Find("Hi-Score6_S").GetComponent<MeshRenderer>().enabled =false;
				GameObject.Find("Hi-Score7_S").GetComponent<MeshRenderer>().enabled =false;
				GameObject.Find("Hi-Score8_S").GetComponent<MeshRenderer>().enabled =false;

				// Moves the background and switches input from the in-game controls to the menu:
				// menu texts get their colliders back while Exit, M and S lose theirs.
				GameObject.Find("MainBackground").transform.position = new Vector3(0,0,-70);
				GameObject.Find("Dark1").GetComponent<Dark>().On = false;
				GameObject.Find("Dark1").GetComponent<Dark>().Off = true;

				GameObject.Find("TextExit").GetComponent<BoxCollider2D>().enabled = true;
				GameObject.Find("TextLanguage").GetComponent<BoxCollider2D>().enabled = true;
				GameObject.Find("TextRussian").GetComponent<BoxCollider2D>().enabled = true;
				GameObject.Find("TextSpanish").GetComponent<BoxCollider2D>().enabled = true;
				GameObject.Find("TextGerman").GetComponent<BoxCollider2D>().enabled = true;
				GameObject.Find("TextChinese").GetComponent<BoxCollider2D>().enabled = true;
				GameObject.Find("TextAuthor").GetComponent<BoxCollider2D>().enabled = true;
				GameObject.Find("TextNewGame").GetComponent<BoxCollider2D>().enabled = true;
				GameObject.Find("TextNewGame").GetComponent<TextNewGame>().enabled = true;
				GameObject.Find("Exit").GetComponent<BoxCollider2D>().enabled = false;
				GameObject.Find("M").GetComponent<BoxCollider2D>().enabled = false;
				GameObject.Find("S").GetComponent<BoxCollider2D>().enabled = false;
				GameObject.Find("Ralmelor").transform.position = new Vector3(6.08f,-0.62f,-7f);
				
				// Removing the Zombies object ends the round; Safe clicks require it to exist.
				Destroy(GameObject.Find("Zombies"));
				// Resets the shared game state to a fresh start (level 1, score 0, five lives and
				// base speed values), then refreshes the life and score labels to match.
				ralmelor.MyPosition = 2;
				ralmelor.NewG();
				ralmelor.gameOver = false;
				ralmelor.Life = true;
				ralmelor.StandartGreed = 10;
				ralmelor.Greed = 10;
				ralmelor.Score = 0;
				ralmelor.Level = 1;
				ralmelor.HiveSpeed = 0.001f;
				ralmelor.NumLife = 5;
				GameObject.Find("Life").GetComponent<TextMesh>().text = ": "+ralmelor.NumLife;
				GameObject.Find("Life_S").GetComponent<TextMesh>().text = ": "+ralmelor.NumLife;
				GameObject.Find("Score").GetComponent<TextMesh>().text = ralmelor.Scores_Check(ralmelor.Score);
				GameObject.Find("Score_S").GetComponent<TextMesh>().text = ralmelor.Scores_Check(ralmelor.Score);
				// The camera audio is disabled, given the intro clip and re-enabled so the new
				// clip starts; Intro is loaded from Resources only when it is still null.
				GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled = false;
				if(GameObject.Find("Logo").GetComponent<Logo>().Intro == null){
					GameObject.Find("Logo").GetComponent<Logo>().Intro = Resources.Load("intro") as AudioClip;
				}
				GameObject.Find("Main Camera").GetComponent<AudioSource>().clip = GameObject.Find("Logo").GetComponent<Logo>().Intro;
				GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled = true;
				GameObject.Find("Main Camera").GetComponent<AudioSource>().volume = 0.5f;
				// With music switched off, the clip is set up but paused at once.
				if(!ralmelor.MusicGame){
					GameObject.Find("Main Camera").GetComponent<AudioSource>().Pause();
				}
				ralmelor.PauseGame = false;

				// Rearms the sequence so the next game over starts again from 100 with both stages
				// pending.
				MyTime = 100.0f;
				Go = false;
				Part1 = false;
			}







		}
		// Resumes the countdown for stage two once stage one has run, next has been set and Dark1
		// reports neither On nor Off; next is cleared so this fires once, and Dark1 is turned On.
		if(!GameObject.Find("Dark1").GetComponent<Dark>().Off &&!GameObject.Find("Dark1").GetComponent<Dark>().On && Part1 && next){
			next = false;
			GameObject.Find("Dark1").GetComponent<Dark>().On = true;
			Go = true;
		}
	}
	
}
