/*
 * Switches the on-screen wording between five languages when one of several clickable language
 * objects is clicked. Each clickable instance carries its own MyNum. A left click over it stores
 * that number in PlayerPrefs under "Language", copies it to the Lang field of the Ralmelor
 * component found in Awake, and then calls translate with it. translate rewrites the text of
 * TextMesh objects held in the TA array and moves many of them to hard-coded positions for each
 * language. It also dims every language marker except the chosen one. Awake must run before the
 * first click, and TA must be filled in the Inspector because its default is an empty array.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// OnMouseOver only fires when this object has a collider, and both MyNum and TA are public, so
/// each instance is configured in the editor.
/// </summary>
public class Language : MonoBehaviour 
{
	/// <summary>
	/// Cached once in Awake and written on each click; no other member here reads it back.
	/// </summary>
	private Ralmelor ralmelor;
	/// <summary>
	/// Language code this object selects, where 0 to 4 match the branches in translate. Any other
	/// value is still saved to PlayerPrefs and copied to ralmelor.Lang, but translate then changes
	/// nothing.
	/// </summary>
	public int MyNum;
	/// <summary>
	/// Indexed by fixed slots up to 56, so it must hold at least 57 entries. Otherwise translate
	/// throws IndexOutOfRangeException, and the default empty array fails on the first access to
	/// TA[0]. Slots whose text or color is set need a TextMesh component. Slots 29, 31, 33, 36 and
	/// 38 are only moved, and slots 4, 5, 27, 28, 30, 32 and 34 are never touched here.
	/// </summary>
	public GameObject[] TA = new GameObject[0];

	private void Start () 
	{

	}

	private void Awake()
	{
		// Runs in Awake so the controller reference exists before any click. The lookup needs an
		// active object named "Ralmelor" carrying a Ralmelor component. If either is missing, this
		// line throws.
		ralmelor = GameObject.Find("Ralmelor").GetComponent<Ralmelor>();
	}

	/// <summary>
	/// Picks one of five hard-coded branches by leng and applies it in place. Each branch ends with
	/// return, so at most one runs, and a value outside 0 to 4 falls through with no change. Each
	/// label is a pair of slots given the same string, and only the first slot of a pair is moved.
	/// Positions are absolute world coordinates, so repeating a call gives the same layout. Nothing
	/// is reset between calls, so every branch must set the same slots, and an exception partway
	/// leaves earlier changes applied.
	/// </summary>
	public void translate(int leng)
	{
		// Code 0 lights the marker pair in slots 41 and 42, not 0 and 1: that pair gets alpha 1
		// while the four other marker pairs drop to alpha 0.2.
		if(leng == 0) //Rus
		{
			// In every marker pair the first slot is white and the second black; only alpha
			// changes between branches.
			TA [0].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [1].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			TA [41].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 1f);
			TA [42].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			TA [43].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [44].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			TA [45].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [46].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			TA [47].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [48].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			//2
			TA [2].GetComponent<TextMesh> ().text = "Cоздатели";
			TA [3].GetComponent<TextMesh> ().text = "Cоздатели";
			// The x of -9.2 for TA[2] is the same in all five branches, as it is for TA[49],
			// TA[51] and TA[6], so this column keeps one left edge in every language.
			TA [2].transform.position = new Vector3 (-9.2f, 3.25f, -71f);
			//3
			TA [49].GetComponent<TextMesh> ().text = "Звуки";
			TA [50].GetComponent<TextMesh> ().text = "Звуки";
			TA [49].transform.position = new Vector3 (-9.2f, 1.11f, -71f);
			//4
			TA [51].GetComponent<TextMesh> ().text = "Мелодии";
			TA [52].GetComponent<TextMesh> ().text = "Мелодии";
			TA [51].transform.position = new Vector3 (-9.2f, -1.27f, -71f);
			//5
			TA [6].GetComponent<TextMesh> ().text = "Уйти";
			TA [7].GetComponent<TextMesh> ().text = "Уйти";
			TA [6].transform.position = new Vector3 (-9.2f, -3.43f, -71f);
			//6
			TA [8].GetComponent<TextMesh> ().text = "Играть";
			TA [9].GetComponent<TextMesh> ().text = "Играть";
			// The x of the play label differs per language: -3.18 here, -2.05 for code 1, -2.71
			// for code 2 and -3.26 for code 3. Code 4 uses -3.03 and also lowers y from 1.09 to
			// 0.37.
			TA [8].transform.position = new Vector3 (-3.18f, 1.09f, -71f);
			//7
			TA [10].GetComponent<TextMesh> ().text = "Пауза";
			TA [11].GetComponent<TextMesh> ().text = "Пауза";
			// z is 30 in every branch, unlike the negative z of the other labels; only code 4
			// changes x, from -3.47 to -0.91.
			TA [10].transform.position = new Vector3 (-3.47f, 1.87f, 30);
			//8
			TA [12].GetComponent<TextMesh> ().text = "Уйти ?";
			TA [13].GetComponent<TextMesh> ().text = "Уйти ?";
			// The confirmation labels sit near x 94 to 104, apart from the other labels. The
			// question label's x is 97.58 here and for codes 1 and 4, 96.58 for code 2 and 96 for
			// code 3.
			TA [12].transform.position = new Vector3 (97.58f, 2.28f, -30f);
			//9
			TA [14].GetComponent<TextMesh> ().text = "Да";
			TA [15].GetComponent<TextMesh> ().text = "Да";
			TA [14].transform.position = new Vector3 (94.4f, 0.13f, -30f);
			//10
			TA [16].GetComponent<TextMesh> ().text = "Нет";
			TA [17].GetComponent<TextMesh> ().text = "Нет";
			TA [16].transform.position = new Vector3 (102.91f, 0.07f, -30f);
			//День
			TA [18].GetComponent<TextMesh> ().text = "День 01";
			TA [18].transform.position = new Vector3 (-6.94f, 2.29f, -85f);
			//Дали
			TA [19].GetComponent<TextMesh> ().text = "Денег отдано";
			TA [20].GetComponent<TextMesh> ().text = "Денег отдано";
			//Осталось
			TA [21].GetComponent<TextMesh> ().text = "Жизни";
			TA [22].GetComponent<TextMesh> ().text = "Жизни";
			// The bottom row keeps y -4.6 and z -10 while slots 21, 23, 25, 29, 31 and 33 get
			// language-specific x values. For example, TA[21] is at -6.08 here, -5.89 for code 1,
			// -6.68 for code 2 and -7.2 for code 3.
			TA [21].transform.position = new Vector3 (-6.08f, -4.6f, -10f);
			//z
			TA [23].GetComponent<TextMesh> ().text = "Жадин-зомби";
			TA [24].GetComponent<TextMesh> ().text = "Жадин-зомби";
			TA [23].transform.position = new Vector3 (-3.18f, -4.6f, -10f);
			//Day
			TA [25].GetComponent<TextMesh> ().text = "День";
			TA [26].GetComponent<TextMesh> ().text = "День";
			TA [25].transform.position = new Vector3 (-9.03f, -4.6f, -10f);
			//Day pos
			TA [29].transform.position = new Vector3 (-4.2f, -4.6f, -10f);
			//life pos
			TA [31].transform.position = new Vector3 (0.79f, -4.6f, -10f);
			//zom
			TA [33].transform.position = new Vector3 (-7.44f, -4.6f, -10f);
			//Потрачено
			TA [35].GetComponent<TextMesh> ().text = "Денег потрачено";
			// The second copy of this label is slot 39, not 36; slot 36 is moved below but gets no
			// text.
			TA [39].GetComponent<TextMesh> ().text = "Денег потрачено";
			// The summary block at z -75 pairs TA[35] with TA[36] on its right. The gap between
			// them is 2.37 - (-8.12) = 10.49 for code 0 and 0.83 - (-6.56) = 7.39 for code 1.
			TA [35].transform.position = new Vector3 (-8.12f, 1.57f, -75f);
			//p
			TA [36].transform.position = new Vector3(2.37f, 1.6f, -75f);
			//Много
			TA [37].GetComponent<TextMesh> ().text = "Дней продержались";
			// As with 35 and 39, this label pair is 37 and 40 rather than neighbouring slots, and
			// TA[38] is the moved slot to its right.
			TA [40].GetComponent<TextMesh> ().text = "Дней продержались";
			TA [37].transform.position = new Vector3 (-7.24f, -0.88f, -75f);
			//m
			TA[38].transform.position = new Vector3(5.6f, -0.91f, -75f);
			//Оценить
			TA [53].GetComponent<TextMesh> ().text = "Оценить игру";
			TA [54].GetComponent<TextMesh> ().text = "Оценить игру";
			// TA[53] keeps x -8.68 for codes 0 to 3; only code 4 moves it, to -6.86.
			TA [53].transform.position = new Vector3 (-8.68f, -3.81f, -75f);
			//Поделиться
			TA [55].GetComponent<TextMesh> ().text = "Поделиться \nрезультатом";
			TA [56].GetComponent<TextMesh> ().text = "Поделиться \nрезультатом";
			TA [55].transform.position = new Vector3 (3.45f, -3.38f, -75f);

			// Ends the method so no later leng check runs.
			return;
		}

		// Code 1 lights slots 0 and 1 and dims slots 41 to 48 to alpha 0.2.
		if(leng == 1) //Eng
		{
			TA [0].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 1f);
			TA [1].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			TA [41].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [42].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			TA [43].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [44].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			TA [45].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [46].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			TA [47].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [48].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			//2
			TA [2].GetComponent<TextMesh> ().text = "Creators";
			TA [3].GetComponent<TextMesh> ().text = "Creators";
			TA [2].transform.position = new Vector3 (-9.2f, 3.25f, -71f);
			//3
			TA [49].GetComponent<TextMesh> ().text = "Sound";
			TA [50].GetComponent<TextMesh> ().text = "Sound";
			TA [49].transform.position = new Vector3 (-9.2f, 1.11f, -71f);
			//4
			TA [51].GetComponent<TextMesh> ().text = "Music";
			TA [52].GetComponent<TextMesh> ().text = "Music";
			TA [51].transform.position = new Vector3 (-9.2f, -1.27f, -71f);
			//5
			TA [6].GetComponent<TextMesh> ().text = "Exit";
			TA [7].GetComponent<TextMesh> ().text = "Exit";
			TA [6].transform.position = new Vector3 (-9.2f, -3.43f, -71f);
			//6
			TA [8].GetComponent<TextMesh> ().text = "Play";
			TA [9].GetComponent<TextMesh> ().text = "Play";
			TA [8].transform.position = new Vector3 (-2.05f, 1.09f, -71f);
			//7
			TA [10].GetComponent<TextMesh> ().text = "Pause";
			TA [11].GetComponent<TextMesh> ().text = "Pause";
			TA [10].transform.position = new Vector3 (-3.47f, 1.87f, 30);
			//8
			TA [12].GetComponent<TextMesh> ().text = "Exit ?";
			TA [13].GetComponent<TextMesh> ().text = "Exit ?";
			TA [12].transform.position = new Vector3 (97.58f, 2.28f, -30f);
			//9
			TA [14].GetComponent<TextMesh> ().text = "Yes";
			TA [15].GetComponent<TextMesh> ().text = "Yes";
			TA [14].transform.position = new Vector3 (94.4f, 0.13f, -30f);
			//10
			TA [16].GetComponent<TextMesh> ().text = "No";
			TA [17].GetComponent<TextMesh> ().text = "No";
			TA [16].transform.position = new Vector3 (102.91f, 0.07f, -30f);
			//День
			TA [18].GetComponent<TextMesh> ().text = "Day 01";
			// TA[18] x is -5.14 here and for codes 2 and 3, against -6.94 for code 0 and -5.59 for
			// code 4.
			TA [18].transform.position = new Vector3 (-5.14f, 2.29f, -85f);
			//Дали
			TA [19].GetComponent<TextMesh> ().text = "Money given";
			TA [20].GetComponent<TextMesh> ().text = "Money given";
			//Осталось
			TA [21].GetComponent<TextMesh> ().text = "Lives";
			TA [22].GetComponent<TextMesh> ().text = "Lives";
			// -5.89 here against -6.08 for code 0; y and z stay those of the bottom row.
			TA [21].transform.position = new Vector3 (-5.89f, -4.6f, -10f);
			//z
			TA [23].GetComponent<TextMesh> ().text = "Greedy zombies";
			TA [24].GetComponent<TextMesh> ().text = "Greedy zombies";
			TA [23].transform.position = new Vector3 (-3.45f, -4.6f, -10f);
			//Day
			TA [25].GetComponent<TextMesh> ().text = "Day";
			TA [26].GetComponent<TextMesh> ().text = "Day";
			TA [25].transform.position = new Vector3 (-8.33f, -4.6f, -10f);
			//Day pos
			TA [29].transform.position = new Vector3 (-4.5f, -4.6f, -10f);
			//life pos
			TA [31].transform.position = new Vector3 (0.91f, -4.6f, -10f);
			//zom
			TA [33].transform.position = new Vector3 (-7.24f, -4.6f, -10f);
			//Потрачено
			TA [35].GetComponent<TextMesh> ().text = "Money spent";
			TA [39].GetComponent<TextMesh> ().text = "Money spent";
			// With TA[36] at 0.83 below, this label and its slot are 7.39 apart, closer than the
			// 10.49 of code 0.
			TA [35].transform.position = new Vector3 (-6.56f, 1.57f, -75f);
			//p
			TA [36].transform.position = new Vector3(0.83f, 1.6f, -75f);
			//Много
			TA [37].GetComponent<TextMesh> ().text = "Days survived";
			TA [40].GetComponent<TextMesh> ().text = "Days survived";
			TA [37].transform.position = new Vector3 (-5.01f, -0.88f, -75f);
			//m
			TA[38].transform.position = new Vector3(3.09f, -0.91f, -75f);
			//Оценить
			TA [53].GetComponent<TextMesh> ().text = "Rate the game";
			TA [54].GetComponent<TextMesh> ().text = "Rate the game";
			TA [53].transform.position = new Vector3 (-8.68f, -3.81f, -75f);
			//Поделиться
			TA [55].GetComponent<TextMesh> ().text = "Share your \nresults";
			TA [56].GetComponent<TextMesh> ().text = "Share your \nresults";
			TA [55].transform.position = new Vector3 (3.25f, -3.38f, -75f);
			// Same early exit as the other branches.
			return;
		}

		// Code 2 lights slots 43 and 44 and dims the other four marker pairs.
		if(leng == 2) //Spanish
		{
			TA [0].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [1].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			TA [41].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [42].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			TA [43].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 1f);
			TA [44].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			TA [45].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [46].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			TA [47].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [48].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			//2
			TA [2].GetComponent<TextMesh> ().text = "Creadores";
			TA [3].GetComponent<TextMesh> ().text = "Creadores";
			TA [2].transform.position = new Vector3 (-9.2f, 3.25f, -71f);
			//3
			TA [49].GetComponent<TextMesh> ().text = "Sonido";
			TA [50].GetComponent<TextMesh> ().text = "Sonido";
			TA [49].transform.position = new Vector3 (-9.2f, 1.11f, -71f);
			//4
			TA [51].GetComponent<TextMesh> ().text = "Música";
			TA [52].GetComponent<TextMesh> ().text = "Música";
			TA [51].transform.position = new Vector3 (-9.2f, -1.27f, -71f);
			//5
			TA [6].GetComponent<TextMesh> ().text = "Salida";
			TA [7].GetComponent<TextMesh> ().text = "Salida";
			TA [6].transform.position = new Vector3 (-9.2f, -3.43f, -71f);
			//6
			TA [8].GetComponent<TextMesh> ().text = "Jugar";
			TA [9].GetComponent<TextMesh> ().text = "Jugar";
			TA [8].transform.position = new Vector3 (-2.71f, 1.09f, -71f);
			//7
			TA [10].GetComponent<TextMesh> ().text = "Receso";
			TA [11].GetComponent<TextMesh> ().text = "Receso";
			TA [10].transform.position = new Vector3 (-3.47f, 1.87f, 30);
			//8
			TA [12].GetComponent<TextMesh> ().text = "Salida ?";
			TA [13].GetComponent<TextMesh> ().text = "Salida ?";
			// 96.58 here, one unit left of the 97.58 used by codes 0, 1 and 4.
			TA [12].transform.position = new Vector3 (96.58f, 2.28f, -30f);
			//9
			TA [14].GetComponent<TextMesh> ().text = "Si";
			TA [15].GetComponent<TextMesh> ().text = "Si";
			TA [14].transform.position = new Vector3 (94.4f, 0.13f, -30f);
			//10
			TA [16].GetComponent<TextMesh> ().text = "No";
			TA [17].GetComponent<TextMesh> ().text = "No";
			// The answer label's x is 103.4 only in this branch; the other four use 102.91.
			TA [16].transform.position = new Vector3 (103.4f, 0.07f, -30f);
			//День
			TA [18].GetComponent<TextMesh> ().text = "Día 01";
			TA [18].transform.position = new Vector3 (-5.14f, 2.29f, -85f);
			//Дали
			TA [19].GetComponent<TextMesh> ().text = "Dinero entregado";
			TA [20].GetComponent<TextMesh> ().text = "Dinero entregado";
			//Осталось
			TA [21].GetComponent<TextMesh> ().text = "Vidas";
			TA [22].GetComponent<TextMesh> ().text = "Vidas";
			// TA[21] goes to -6.68 here, further left than for codes 0 and 1.
			TA [21].transform.position = new Vector3 (-6.68f, -4.6f, -10f);
			//z
			TA [23].GetComponent<TextMesh> ().text = "Meanies-zombi";
			TA [24].GetComponent<TextMesh> ().text = "Meanies-zombi";
			TA [23].transform.position = new Vector3 (-4.19f, -4.6f, -10f);
			//Day
			TA [25].GetComponent<TextMesh> ().text = "Día";
			TA [26].GetComponent<TextMesh> ().text = "Día";
			TA [25].transform.position = new Vector3 (-9.01f, -4.6f, -10f);
			//Day pos
			TA [29].transform.position = new Vector3 (-5.19f, -4.6f, -10f);
			//life pos
			TA [31].transform.position = new Vector3 (-0.16f, -4.6f, -10f);
			//zom
			TA [33].transform.position = new Vector3 (-7.99f, -4.6f, -10f);
			//Потрачено
			TA [35].GetComponent<TextMesh> ().text = "El dinero gastado";
			TA [39].GetComponent<TextMesh> ().text = "El dinero gastado";
			// With TA[36] at 2.53, the gap is 2.53 - (-8.17) = 10.70, close to that of code 0.
			TA [35].transform.position = new Vector3 (-8.17f, 1.57f, -75f);
			//p
			TA[36].transform.position = new Vector3(2.53f, 1.6f, -75f);
			//Много
			TA [37].GetComponent<TextMesh> ().text = "Días sobrevividos";
			TA [40].GetComponent<TextMesh> ().text = "Días sobrevividos";
			TA [37].transform.position = new Vector3 (-6.1f, -0.88f, -75f);
			//m
			TA[38].transform.position = new Vector3(4.22f, -0.91f, -75f);
			//Оценить
			TA [53].GetComponent<TextMesh> ().text = "Estimar el juego";
			TA [54].GetComponent<TextMesh> ().text = "Estimar el juego";
			TA [53].transform.position = new Vector3 (-8.68f, -3.81f, -75f);
			//Поделиться
			TA [55].GetComponent<TextMesh> ().text = "Compartir el \nresultado";
			TA [56].GetComponent<TextMesh> ().text = "Compartir el \nresultado";
			TA [55].transform.position = new Vector3 (2.5f, -3.38f, -75f);
			// Same early exit as the other branches.
			return;
		}

		// Code 3 lights slots 45 and 46 and dims the other four marker pairs.
		if(leng == 3) //German
		{
			TA [0].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [1].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			TA [41].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [42].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			TA [43].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [44].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			TA [45].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 1f);
			TA [46].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			TA [47].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [48].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			//2
			TA [2].GetComponent<TextMesh> ().text = "Entwickler";
			TA [3].GetComponent<TextMesh> ().text = "Entwickler";
			TA [2].transform.position = new Vector3 (-9.2f, 3.25f, -71f);
			//3
			TA [49].GetComponent<TextMesh> ().text = "Sound";
			TA [50].GetComponent<TextMesh> ().text = "Sound";
			TA [49].transform.position = new Vector3 (-9.2f, 1.11f, -71f);
			//4
			TA [51].GetComponent<TextMesh> ().text = "Musik";
			TA [52].GetComponent<TextMesh> ().text = "Musik";
			TA [51].transform.position = new Vector3 (-9.2f, -1.27f, -71f);
			//5
			TA [6].GetComponent<TextMesh> ().text = "Ausgang";
			TA [7].GetComponent<TextMesh> ().text = "Ausgang";
			TA [6].transform.position = new Vector3 (-9.2f, -3.43f, -71f);
			//6
			TA [8].GetComponent<TextMesh> ().text = "Spielen";
			TA [9].GetComponent<TextMesh> ().text = "Spielen";
			TA [8].transform.position = new Vector3 (-3.26f, 1.09f, -71f);
			//7
			TA [10].GetComponent<TextMesh> ().text = "Pause";
			TA [11].GetComponent<TextMesh> ().text = "Pause";
			TA [10].transform.position = new Vector3 (-3.47f, 1.87f, 30);
			//8
			TA [12].GetComponent<TextMesh> ().text = "Ausgang ?";
			TA [13].GetComponent<TextMesh> ().text = "Ausgang ?";
			// 96 here, the leftmost x this label gets in any branch.
			TA [12].transform.position = new Vector3 (96f, 2.28f, -30f);
			//9
			TA [14].GetComponent<TextMesh> ().text = "Ja";
			TA [15].GetComponent<TextMesh> ().text = "Ja";
			TA [14].transform.position = new Vector3 (94.4f, 0.13f, -30f);
			//10
			TA [16].GetComponent<TextMesh> ().text = "Nein";
			TA [17].GetComponent<TextMesh> ().text = "Nein";
			TA [16].transform.position = new Vector3 (102.91f, 0.07f, -30f);
			//День
			TA [18].GetComponent<TextMesh> ().text = "Tag 01";
			TA [18].transform.position = new Vector3 (-5.14f, 2.29f, -85f);
			//Дали
			TA [19].GetComponent<TextMesh> ().text = "Geld abgegeben";
			TA [20].GetComponent<TextMesh> ().text = "Geld abgegeben";
			//Осталось
			TA [21].GetComponent<TextMesh> ().text = "Leben";
			TA [22].GetComponent<TextMesh> ().text = "Leben";
			// -7.2 is the leftmost x TA[21] gets in any branch.
			TA [21].transform.position = new Vector3 (-7.2f, -4.6f, -10f);
			//z
			TA [23].GetComponent<TextMesh> ().text = "Geizkragen-Zombies";
			TA [24].GetComponent<TextMesh> ().text = "Geizkragen-Zombies";
			TA [23].transform.position = new Vector3 (-4.65f, -4.6f, -10f);
			//Day
			TA [25].GetComponent<TextMesh> ().text = "Tag";
			TA [26].GetComponent<TextMesh> ().text = "Tag";
			TA [25].transform.position = new Vector3 (-9.54f, -4.6f, -10f);
			//Day pos
			TA [29].transform.position = new Vector3 (-5.58f, -4.6f, -10f);
			//life pos
			TA [31].transform.position = new Vector3 (1f, -4.6f, -10f);
			//zom
			TA [33].transform.position = new Vector3 (-8.44f, -4.6f, -10f);
			//Потрачено
			TA [35].GetComponent<TextMesh> ().text = "Geld ausgegeben";
			TA [39].GetComponent<TextMesh> ().text = "Geld ausgegeben";
			TA [35].transform.position = new Vector3 (-7.37f, 1.57f, -75f);
			//p
			TA[36].transform.position = new Vector3(2.34f, 1.6f, -75f);
			//Много
			TA [37].GetComponent<TextMesh> ().text = "Tage durchgehalten";
			TA [40].GetComponent<TextMesh> ().text = "Tage durchgehalten";
			// With TA[38] at 5.45 below, this label and its slot are 5.45 - (-6.69) = 12.14 apart.
			TA [37].transform.position = new Vector3 (-6.69f, -0.88f, -75f);
			//m
			TA[38].transform.position = new Vector3(5.45f, -0.91f, -75f);
			//Оценить
			TA [53].GetComponent<TextMesh> ().text = "Spiel bewerten";
			TA [54].GetComponent<TextMesh> ().text = "Spiel bewerten";
			TA [53].transform.position = new Vector3 (-8.68f, -3.81f, -75f);
			//Поделиться
			TA [55].GetComponent<TextMesh> ().text = "Ergebnis teilen";
			TA [56].GetComponent<TextMesh> ().text = "Ergebnis teilen";
			// Single-line text with y -3.81, as in code 4, while codes 0 to 2 use y -3.38.
			TA [55].transform.position = new Vector3 (2.29f, -3.81f, -75f);
			// Same early exit as the other branches.
			return;
		}

		// Code 4 lights slots 47 and 48. It is the only branch that also moves the pause label and
		// the rating label in x.
		if(leng == 4) //Chineese
		{
			TA [0].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [1].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			TA [41].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [42].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			TA [43].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [44].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			TA [45].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 0.2f);
			TA [46].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 0.2f);
			TA [47].GetComponent<TextMesh> ().color = new Color (1f, 1f, 1f, 1f);
			TA [48].GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			//2
			TA [2].GetComponent<TextMesh> ().text = "创造者";
			TA [3].GetComponent<TextMesh> ().text = "创造者";
			TA [2].transform.position = new Vector3 (-9.2f, 3.25f, -71f);
			//3
			TA [49].GetComponent<TextMesh> ().text = "健全";
			TA [50].GetComponent<TextMesh> ().text = "健全";
			TA [49].transform.position = new Vector3 (-9.2f, 1.11f, -71f);
			//4
			TA [51].GetComponent<TextMesh> ().text = "音樂";
			TA [52].GetComponent<TextMesh> ().text = "音樂";
			TA [51].transform.position = new Vector3 (-9.2f, -1.27f, -71f);
			//5
			TA [6].GetComponent<TextMesh> ().text = "退出";
			TA [7].GetComponent<TextMesh> ().text = "退出";
			TA [6].transform.position = new Vector3 (-9.2f, -3.43f, -71f);
			//6
			TA [8].GetComponent<TextMesh> ().text = "开始玩";
			TA [9].GetComponent<TextMesh> ().text = "开始玩";
			// The only branch that changes y of the play label, from 1.09 to 0.37.
			TA [8].transform.position = new Vector3 (-3.03f, 0.37f, -71f);
			//7
			TA [10].GetComponent<TextMesh> ().text = "歇";
			TA [11].GetComponent<TextMesh> ().text = "歇";
			// The only x other than -3.47 this label gets; z stays 30.
			TA [10].transform.position = new Vector3 (-0.91f, 1.87f, 30);
			//8
			TA [12].GetComponent<TextMesh> ().text = "退出 ?";
			TA [13].GetComponent<TextMesh> ().text = "退出 ?";
			TA [12].transform.position = new Vector3 (97.58f, 2.28f, -30f);
			//9
			TA [14].GetComponent<TextMesh> ().text = "是";
			TA [15].GetComponent<TextMesh> ().text = "是";
			TA [14].transform.position = new Vector3 (94.4f, 0.13f, -30f);
			//10
			TA [16].GetComponent<TextMesh> ().text = "不是";
			TA [17].GetComponent<TextMesh> ().text = "不是";
			TA [16].transform.position = new Vector3 (102.91f, 0.07f, -30f);
			//День
			TA [18].GetComponent<TextMesh> ().text = "第 01 日";
			TA [18].transform.position = new Vector3 (-5.59f, 2.29f, -85f);
			//Дали
			TA [19].GetComponent<TextMesh> ().text = "给了";
			TA [20].GetComponent<TextMesh> ().text = "给了";
			//Осталось
			TA [21].GetComponent<TextMesh> ().text = "剩下";
			TA [22].GetComponent<TextMesh> ().text = "剩下";
			TA [21].transform.position = new Vector3 (-6.03f, -4.6f, -10f);
			//z
			TA [23].GetComponent<TextMesh> ().text = "剩下";
			TA [24].GetComponent<TextMesh> ().text = "剩下";
			TA [23].transform.position = new Vector3 (-2.35f, -4.6f, -10f);
			//Day
			TA [25].GetComponent<TextMesh> ().text = "第";
			TA [26].GetComponent<TextMesh> ().text = "第";
			TA [25].transform.position = new Vector3 (-8.65f, -4.6f, -10f);
			//Day pos
			TA [29].transform.position = new Vector3 (-4.69f, -4.6f, -10f);
			//life pos
			TA [31].transform.position = new Vector3 (-1.08f, -4.6f, -10f);
			//zom
			TA [33].transform.position = new Vector3 (-7.94f, -4.6f, -10f);
			//Потрачено
			TA [35].GetComponent<TextMesh> ().text = "花了";
			TA [39].GetComponent<TextMesh> ().text = "花了";
			// The summary labels shift right from the -6 to -8 of other branches: TA[35] at -4.65
			// and TA[36] at -1.77 leave a gap of 2.88.
			TA [35].transform.position = new Vector3 (-4.65f, 1.57f, -75f);
			//p
			TA[36].transform.position = new Vector3(-1.77f, 1.6f, -75f);
			//Много
			TA [37].GetComponent<TextMesh> ().text = "支持了";
			TA [40].GetComponent<TextMesh> ().text = "支持了";
			TA [37].transform.position = new Vector3 (-3.7f, -0.88f, -75f);
			//m
			TA[38].transform.position = new Vector3(0.49f, -0.91f, -75f);
			//Оценить
			TA [53].GetComponent<TextMesh> ().text = "评定游戏";
			TA [54].GetComponent<TextMesh> ().text = "评定游戏";
			// The only branch where TA[53] leaves x -8.68.
			TA [53].transform.position = new Vector3 (-6.86f, -3.81f, -75f);
			//Поделиться
			TA [55].GetComponent<TextMesh> ().text = "交流成绩";
			TA [56].GetComponent<TextMesh> ().text = "交流成绩";
			TA [55].transform.position = new Vector3 (3.17f, -3.81f, -75f);
			// After this last branch, any other leng reaches the end of the method with nothing
			// changed.
			return;
		}
	}

	/// <summary>
	/// Unity calls this every frame while the pointer is over this object's collider. GetKeyDown is
	/// true only in the frame the left button goes down, so holding the button applies the language
	/// once, not every frame.
	/// </summary>
	private void OnMouseOver () 
	{
		if(Input.GetKeyDown(KeyCode.Mouse0))
		{
			// Saved before translate runs, so the choice persists even if translate throws on a
			// short or incomplete TA array.
			PlayerPrefs.SetInt ("Language", MyNum);
			// Copied as-is with no range check, so an out-of-range MyNum reaches ralmelor.Lang
			// too.
			ralmelor.Lang = MyNum;
			// Uses this clicked instance's own TA array, so that array must reference every label
			// the chosen branch updates.
			translate (MyNum);
		}
	}
}
