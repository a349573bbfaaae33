/*
 * Spawns zombies from this hive on a timer while a level is in play. MyTime falls only while the
 * level is unwon, Life is true, the "Zombies" root exists, the game is unpaused, Greed is above 0
 * and gameOver is false. Each time TimeToZombie seconds pass, it picks one of three prefabs and
 * places the clone at the hive with z raised by 0.1, 0.2 or 0.3. It then sets the clone's speed
 * from Ralmelor.HiveSpeed, parents it under "Zombies", tags it with the hive number and lights the
 * matching Table_lamp.
 */
using UnityEngine;

public class Hive : MonoBehaviour {
		
		public int MyNum; //Номер улья;
			private Ralmelor ralmelor;
			//объекты;
			public GameObject Zombie1;
			public GameObject Zombie2;
			public GameObject Zombie3;
			
			public float TimeToZombie; //Какое время будут вылетать зомби;
			public bool Go;
			
			public int NameZombie;
			
			public float MyTime = 100;
				
			// Use this for initialization
			void Start () {
						
				}


		void Awake(){
			ralmelor = GameObject.Find ("Ralmelor").transform.GetComponent<Ralmelor> ();
		}
				
				
				// Update is called once per frame
	
		void Update () {

			if (ralmelor.LevelWin == false) {
				if (ralmelor.Life == true) {

					if (GameObject.Find ("Zombies")) {

						if (ralmelor.PauseGame == false) {
							if (ralmelor.Greed > 0) {
								if (ralmelor.gameOver == false) {
									MyTime -= Time.deltaTime;

									// For example, TimeToZombie 3 fires when MyTime reaches 97,
									// and the reset to 100 starts the next 3-second wait.
									if (MyTime <= 100 - TimeToZombie) {
				
										NameZombie = Random.Range (0, 3);
					
										MyTime = 100;
					
										if (NameZombie == 0) {
											ralmelor.NowZombie -= 1;
											if (Zombie1 == null) {
												// Each prefab is loaded from Resources by name only
												// when the inspector field is empty, then kept for
												// later spawns.
												Zombie1 = (GameObject)Resources.Load ("Zombie1");
											}
											GameObject NewZombie;
											Vector3 Central_position = new Vector3 (transform.position.x, transform.position.y, transform.position.z + 0.1F);
											NewZombie = Instantiate (Zombie1, Central_position, transform.rotation) as GameObject;
											// Zombie1 gets HiveSpeed less 0.001, Zombie2 gets
											// HiveSpeed, and Zombie3 gets HiveSpeed plus 0.001;
											// with the 0.001 that ExitForMain sets, that is 0,
											// 0.001 and 0.002.
											NewZombie.transform.GetComponent<Zombie> ().Speed = ralmelor.HiveSpeed - 0.001F;
											NewZombie.transform.parent = GameObject.Find ("Zombies").transform;
											// Unity accepts only tags defined in the project, so a
											// "Hive" tag must exist for each MyNum in use.
											NewZombie.tag = "Hive" + MyNum;
						
											NewZombie.name = "Zombie1";
											// Return.Ret is switched on from level 3 for Zombie1,
											// level 5 for Zombie2 and level 4 for Zombie3.
											if (ralmelor.Level >= 3) {
												NewZombie.transform.GetComponent<Return> ().Ret = true;
											}
											GameObject.Find("Table_lamp" + MyNum).GetComponent<SpriteRenderer>().enabled = true;
											// Lamp hides the renderer again once its own timer has
											// fallen by half a second.
											GameObject.Find("Table_lamp" + MyNum).GetComponent <Lamp>().OnLamp = true;
										} else if (NameZombie == 1) {
											ralmelor.NowZombie -= 1;
											if (Zombie2 == null) {
												Zombie2 = (GameObject)Resources.Load ("Zombie2");
											}
											GameObject NewZombie;
											Vector3 Central_position = new Vector3 (transform.position.x, transform.position.y, transform.position.z + 0.2F);
											NewZombie = Instantiate (Zombie2, Central_position, transform.rotation) as GameObject;
											NewZombie.transform.GetComponent<Zombie> ().Speed = ralmelor.HiveSpeed;
											NewZombie.transform.parent = GameObject.Find ("Zombies").transform;
											NewZombie.tag = "Hive" + MyNum;
									
											NewZombie.name = "Zombie2";
											if (ralmelor.Level >= 5) {
												NewZombie.transform.GetComponent<Return> ().Ret = true;
											}
											GameObject.Find("Table_lamp" + MyNum).GetComponent<SpriteRenderer>().enabled = true;
											GameObject.Find("Table_lamp" + MyNum).GetComponent <Lamp>().OnLamp = true;
										} else if (NameZombie == 2) {
											ralmelor.NowZombie -= 1;
											if (Zombie3 == null) {
												Zombie3 = (GameObject)Resources.Load ("Zombie3");
											}
											GameObject NewZombie;
											Vector3 Central_position = new Vector3 (transform.position.x, transform.position.y, transform.position.z + 0.3F);
											NewZombie = Instantiate (Zombie3, Central_position, transform.rotation) as GameObject;
											NewZombie.transform.GetComponent<Zombie> ().Speed = ralmelor.HiveSpeed + 0.001F;
											NewZombie.transform.parent = GameObject.Find ("Zombies").transform;
											NewZombie.tag = "Hive" + MyNum;
								
											NewZombie.name = "Zombie3";
											if (ralmelor.Level >= 4) {
												NewZombie.transform.GetComponent<Return> ().Ret = true;
											}
											GameObject.Find("Table_lamp" + MyNum).GetComponent<SpriteRenderer>().enabled = true;
											GameObject.Find("Table_lamp" + MyNum).GetComponent <Lamp>().OnLamp = true;
										}
				
									}
				
								}	
							}
						}	
					}
				}
			}

		}

}
