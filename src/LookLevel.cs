/*
 * Drives the move into each level as a timed sequence in Update. While Go is set, MyTime counts
 * down and a chain of stages fires once each, every stage guarded by its own flag and a MyTime
 * threshold. Most stages also need the Dark1 object's On and Off flags to be both false, and each
 * sets one of them, so the next stage waits until both are clear again. The stages advance the
 * level and show its day title, place the player, build the HUD and start the music, then end the
 * run and clear every flag.
 */
using UnityEngine;

public class LookLevel : MonoBehaviour {
    Ralmelor ralmelor;
    /// <summary>
    /// The stage thresholds 98, 97.5, 95, 94.5 and 93 are read against this countdown, which goes
    /// back to 100 at the end of each run.
    /// </summary>
    public float MyTime = 100;
    public bool Go = false;
    public bool Dark0;
    public bool Dark1;
    public bool Days;
    public bool Dark2;
    public bool Dark3;
    public bool NL;
    public bool Push;
    public GameObject Disp;
    string Separator;
    GameObject Zombies;
    // Use this for initialization
    void Start () {
	
	}
    void Awake()
    {
        ralmelor = GameObject.Find("Ralmelor").GetComponent<Ralmelor>();
    }

    // Update is called once per frame
    void Update () {
        if (Go) {
            MyTime -= Time.deltaTime;
            // On level 1 the first dark stage fires at once without waiting for the flags. MyTime
            // jumps to 98, so the next stage only needs both flags clear and MyTime just under 98.
            if (ralmelor.Level == 1 && !Dark1) {
                GameObject.Find("Dark1").GetComponent<Dark>().On = true;
                Dark1 = true;
                MyTime = 98f;
            }
            // Outside level 1 this is the first stage. It fires once MyTime is below 98 and both
            // Dark1 flags are clear.
            if (!GameObject.Find("Dark1").GetComponent<Dark>().On && !GameObject.Find("Dark1").GetComponent<Dark>().Off && !Dark1 && MyTime < 98)
            {
                Debug.Log("Dark1");
                GameObject.Find("Dark1").GetComponent<Dark>().On = true;
                Dark1 = true;
            }
            // This is a second stage under the same threshold. It cannot fire in the frame the
            // stage above sets On, because On is then true, so it waits for the flags to clear
            // again.
            if (!GameObject.Find("Dark1").GetComponent<Dark>().On && !GameObject.Find("Dark1").GetComponent<Dark>().Off && MyTime < 98 && !Dark0)
            {
                Debug.Log("Dark0");
                Dark0 = true;
                GameObject.Find("Dark1").GetComponent<Dark>().On = true;
            }
            // Greed is written to the enemy labels before NextL runs. The level check and day
            // title below read ralmelor.Level after NextL, so they use whatever value NextL
            // leaves.
            if (!GameObject.Find("Dark1").GetComponent<Dark>().On && !GameObject.Find("Dark1").GetComponent<Dark>().Off && !Days && MyTime < 97.5)
            {
                GameObject.Find("Dark1").GetComponent<Dark>().Off = true;
                Debug.Log("Days");
                GameObject.Find("Pause").GetComponent<Pause>().Paus = false;
                GameObject.Find("Enemy").GetComponent<TextMesh>().text = ": " + ralmelor.Greed;
                GameObject.Find("Enemy_S").GetComponent<TextMesh>().text = ": " + ralmelor.Greed;
                ralmelor.NextL();
                if (ralmelor.Level == 1)
                {
                    GameObject.Find("MainBackground").transform.position = new Vector3(100f, 0f, 0f);
                    GameObject.Find("TextNewGame").GetComponent<TextNewGame>().enabled = false;
                }
                Days = true;
                GameObject.Find("Dark2").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled = false;
                // The Zombies container from the previous run is removed here by name. The Dark3
                // stage creates a new one with the same name, so the next run finds and removes
                // that one.
                Destroy(GameObject.Find("Zombies"));
                if (ralmelor.Lang == 0)
                {
                    // Levels below 10 get a leading zero, so level 3 shows as 03 and level 12 as
                    // 12. The same padding is done for each Lang value 0 to 4, and any other Lang
                    // leaves the title text unchanged.
                    if (ralmelor.Level < 10)
                    {
                        GameObject.Find("Days").GetComponent<TextMesh>().text = "День 0" + ralmelor.Level;
                    }
                    else
                    {
                        GameObject.Find("Days").GetComponent<TextMesh>().text = "День " + ralmelor.Level;
                    }
                }
                else if (ralmelor.Lang == 1)
                {
                    if (ralmelor.Level < 10)
                    {
                        GameObject.Find("Days").GetComponent<TextMesh>().text = "Day 0" + ralmelor.Level;
                    }
                    else
                    {
                        GameObject.Find("Days").GetComponent<TextMesh>().text = "Day " + ralmelor.Level;
                    }
                }
                else if (ralmelor.Lang == 2)
                {
                    if (ralmelor.Level < 10)
                    {
                        GameObject.Find("Days").GetComponent<TextMesh>().text = "Día 0" + ralmelor.Level;
                    }
                    else
                    {
                        GameObject.Find("Days").GetComponent<TextMesh>().text = "Día " + ralmelor.Level;
                    }
                }
                else if (ralmelor.Lang == 3)
                {
                    if (ralmelor.Level < 10)
                    {
                        GameObject.Find("Days").GetComponent<TextMesh>().text = "Tag 0" + ralmelor.Level;
                    }
                    else
                    {
                        GameObject.Find("Days").GetComponent<TextMesh>().text = "Tag " + ralmelor.Level;
                    }
                }
                else if (ralmelor.Lang == 4)
                {
                    if (ralmelor.Level < 10)
                    {
                        GameObject.Find("Days").GetComponent<TextMesh>().text = "第 0" + ralmelor.Level + " 日";
                    }
                    else
                    {
                        GameObject.Find("Days").GetComponent<TextMesh>().text = "第 " + ralmelor.Level + " 日";
                    }
                }
                // Disp is shown only for Lang 4 and hidden for every other value.
                if (ralmelor.Lang == 4)
                {
                    Disp.SetActive(true);
                }
                else
                {
                    Disp.SetActive(false);
                }
                GameObject.Find("Days").GetComponent<MeshRenderer>().enabled = true;
            }
            // Dark2 moves Ralmelor to its start spot and sets Life, which lets Money objects move
            // again.
            if (!GameObject.Find("Dark1").GetComponent<Dark>().On && !GameObject.Find("Dark1").GetComponent<Dark>().Off && !Dark2 && MyTime < 95)
            {
                Debug.Log("Dark2");
                // Game_A is loaded from Resources only if it is unset. The Dark3 stage below also
                // needs it to be non-null before it can fire.
                if (ralmelor.Game_A == null)
                {
                    ralmelor.Game_A = (AudioClip)Resources.Load("ingame");
                }
                Dark2 = true;
                // The player object is moved to a fixed start point and MyPosition is set to 2
                // before On is set again for the next stage.
                GameObject.Find("Ralmelor").transform.position = new Vector3(5.52f, -0.72f, -7f);

                ralmelor.MyPosition = 2;
                ralmelor.Life = true;
                GameObject.Find("Dark1").GetComponent<Dark>().On = true;
            }
            if (!GameObject.Find("Dark1").GetComponent<Dark>().On && !GameObject.Find("Dark1").GetComponent<Dark>().Off && !Dark3 && ralmelor.Game_A != null && MyTime < 94.5)
            {
                Debug.Log("Dark3");
                // The $1 sprite is hidden and swapped to ralmelor.Money1 at the start of each
                // level.
                GameObject.Find("$1").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("$1").GetComponent<SpriteRenderer>().sprite = ralmelor.Money1;
                //Переменные
                if (ralmelor.Lang == 4)
                {
                    Separator = " ";
                }
                else
                {
                    Separator = ": ";
                }
                // The day counter uses the same zero padding as the title. With Lang 1 and level 3
                // it reads ": 03", and with Lang 4 the separator is a single space, giving " 03".
                if (ralmelor.Level < 10)
                {
                    GameObject.Find("Day").GetComponent<TextMesh>().text = Separator + "0" + ralmelor.Level;
                    GameObject.Find("Day_S").GetComponent<TextMesh>().text = Separator + "0" + ralmelor.Level;
                }
                else
                {
                    GameObject.Find("Day").GetComponent<TextMesh>().text = Separator + ralmelor.Level;
                    GameObject.Find("Day_S").GetComponent<TextMesh>().text = Separator + ralmelor.Level;
                }
                // NowZombie doubles from level 5 on. With StandartGreed 10, levels 1 to 4 get 10
                // and level 5 and later get 20.
                ralmelor.NowZombie = ralmelor.StandartGreed;
                if (ralmelor.Level >= 5)
                {
                    ralmelor.NowZombie = ralmelor.StandartGreed + ralmelor.StandartGreed;
                }
                Dark3 = true;
                ralmelor.CollLevelOn();
                if (ralmelor.Lang == 4)
                {
                    Separator = " ";
                }
                else
                {
                    Separator = ": ";
                }
                GameObject.Find("Life").GetComponent<TextMesh>().text = Separator + ralmelor.NumLife;
                GameObject.Find("Life_S").GetComponent<TextMesh>().text = Separator + ralmelor.NumLife;
                //Язык
                if (ralmelor.Lang == 0)
                {
                    // The Score and its label are placed by language. For Lang 4 the positions
                    // also depend on whether StandartGreed exceeds 99, and for Lang values outside
                    // 0 to 4 both keep their current positions.
                    if (ralmelor.StandartGreed > 99)
                    {
                        GameObject.Find("T_Score").transform.position = new Vector3(2.23f, -4.6f, -10f);
                        GameObject.Find("Score").transform.position = new Vector3(6.17f, -4.6f, -10f);
                    }
                    else if (ralmelor.StandartGreed <= 99)
                    {
                        GameObject.Find("T_Score").transform.position = new Vector3(2.23f, -4.6f, -10f);
                        GameObject.Find("Score").transform.position = new Vector3(6.17f, -4.6f, -10f);
                    }
                }
                else if (ralmelor.Lang == 1)
                {
                    if (ralmelor.StandartGreed > 99)
                    {
                        GameObject.Find("T_Score").transform.position = new Vector3(2.58f, -4.6f, -10f);
                        GameObject.Find("Score").transform.position = new Vector3(5.88f, -4.6f, -10f);
                    }
                    else if (ralmelor.StandartGreed <= 99)
                    {
                        GameObject.Find("T_Score").transform.position = new Vector3(2.58f, -4.6f, -10f);
                        GameObject.Find("Score").transform.position = new Vector3(5.88f, -4.6f, -10f);
                    }
                }
                else if (ralmelor.Lang == 2)
                {
                    if (ralmelor.StandartGreed > 99)
                    {
                        GameObject.Find("T_Score").transform.position = new Vector3(1.38f, -4.6f, -10f);
                        GameObject.Find("Score").transform.position = new Vector3(6.25f, -4.6f, -10f);
                    }
                    else if (ralmelor.StandartGreed <= 99)
                    {
                        GameObject.Find("T_Score").transform.position = new Vector3(1.38f, -4.6f, -10f);
                        GameObject.Find("Score").transform.position = new Vector3(6.25f, -4.6f, -10f);
                    }
                }
                else if (ralmelor.Lang == 3)
                {
                    if (ralmelor.StandartGreed > 99)
                    {
                        GameObject.Find("T_Score").transform.position = new Vector3(2.43f, -4.6f, -10f);
                        GameObject.Find("Score").transform.position = new Vector3(6.66f, -4.6f, -10f);
                    }
                    else if (ralmelor.StandartGreed <= 99)
                    {
                        GameObject.Find("T_Score").transform.position = new Vector3(2.43f, -4.6f, -10f);
                        GameObject.Find("Score").transform.position = new Vector3(6.66f, -4.6f, -10f);
                    }
                }
                else if (ralmelor.Lang == 4)
                {
                    if (ralmelor.StandartGreed > 99)
                    {
                        GameObject.Find("T_Score").transform.position = new Vector3(2.58f, -4.6f, -10f);
                        GameObject.Find("Score").transform.position = new Vector3(5.88f, -4.6f, -10f);
                    }
                    else if (ralmelor.StandartGreed <= 99)
                    {
                        GameObject.Find("T_Score").transform.position = new Vector3(3.7f, -4.6f, -10f);
                        GameObject.Find("Score").transform.position = new Vector3(4.85f, -4.6f, -10f);
                    }
                }
                // Score and Score_S are both set from Scores_Check applied to ralmelor.Score.
                GameObject.Find("Score").GetComponent<TextMesh>().text = ralmelor.Scores_Check(ralmelor.Score);
                GameObject.Find("Score_S").GetComponent<TextMesh>().text = ralmelor.Scores_Check(ralmelor.Score);
                if (ralmelor.Lang == 4)
                {
                    Separator = " ";
                }
                else
                {
                    Separator = ": ";
                }
                // Greed below 10 is padded to two digits, so 7 shows as ": 07", or " 07" for Lang
                // 4. From 10 up the number is shown as it is.
                if (ralmelor.Greed < 10)
                {
                    GameObject.Find("Enemy").GetComponent<TextMesh>().text = Separator + "0" + ralmelor.Greed;
                    GameObject.Find("Enemy_S").GetComponent<TextMesh>().text = Separator + "0" + ralmelor.Greed;
                }
                else if (ralmelor.Greed < 100)
                {
                    GameObject.Find("Enemy").GetComponent<TextMesh>().text = Separator + ralmelor.Greed;
                    GameObject.Find("Enemy_S").GetComponent<TextMesh>().text = Separator + ralmelor.Greed;
                }
                else
                {
                    GameObject.Find("Enemy").GetComponent<TextMesh>().text = Separator + ralmelor.Greed;
                    GameObject.Find("Enemy_S").GetComponent<TextMesh>().text = Separator + ralmelor.Greed;
                }

                //Включения звука в игре
                // Disabling before assigning Game_A makes the later enable start the new clip from
                // the beginning; with music off the source stays disabled.
                GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled = false;
                // The Pause object's sprite is reset to its Pause_S sprite as the level starts.
                GameObject.Find("Pause").GetComponent<SpriteRenderer>().sprite = GameObject.Find("Pause").GetComponent<Pause>().Pause_S;
                GameObject.Find("Main Camera").GetComponent<AudioSource>().clip = ralmelor.Game_A;
                if (ralmelor.MusicGame)
                {
                    GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled = true;
                }
                //Zombies
                Zombies = new GameObject("Zombies");
                // The day title and Dark2 overlay shown by the Days stage are hidden again and Off
                // is set on Dark1. LevelWin is cleared, which, together with Life, lets Money
                // objects move.
                GameObject.Find("Days").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("Dark2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("Dark1").GetComponent<Dark>().Off = true;
                ralmelor.LevelWin = false;
                //Тренировка
                if (GameObject.Find("Training").GetComponent<Training>().enabled)
                {
                    // Indices 0 to 9 are read, so while Training is enabled the colider array must
                    // hold at least ten entries whose objects carry a Collider2D, or this throws.
                    GameObject.Find("Training").GetComponent<Training>().colider[0].GetComponent<Collider2D>().enabled = false;
                    GameObject.Find("Training").GetComponent<Training>().colider[1].GetComponent<Collider2D>().enabled = false;
                    GameObject.Find("Training").GetComponent<Training>().colider[2].GetComponent<Collider2D>().enabled = false;
                    GameObject.Find("Training").GetComponent<Training>().colider[3].GetComponent<Collider2D>().enabled = false;
                    GameObject.Find("Training").GetComponent<Training>().colider[4].GetComponent<Collider2D>().enabled = false;
                    GameObject.Find("Training").GetComponent<Training>().colider[5].GetComponent<Collider2D>().enabled = false;
                    GameObject.Find("Training").GetComponent<Training>().colider[6].GetComponent<Collider2D>().enabled = false;
                    GameObject.Find("Training").GetComponent<Training>().colider[7].GetComponent<Collider2D>().enabled = false;
                    GameObject.Find("Training").GetComponent<Training>().colider[8].GetComponent<Collider2D>().enabled = false;
                    GameObject.Find("Training").GetComponent<Training>().colider[9].GetComponent<Collider2D>().enabled = false;
                }
            }
            // When the flags clear after Dark3's Off and MyTime is below 93, the run ends. Go
            // stops the countdown, and MyTime and the stage flags return to their start values, so
            // setting Go again replays the stages from the first.
            if (!GameObject.Find("Dark1").GetComponent<Dark>().On && !GameObject.Find("Dark1").GetComponent<Dark>().Off && !NL && MyTime < 93)
            {
                Debug.Log("333");
                Go = false;
                MyTime = 100;
                Dark0 = Dark1 = Dark2 = Dark3 = Days = Push = false;
            }
        }
    }
}
