// The scene that the engine's editor would hold, built in code: every object the scripts find by name,
// with the components and inspector values they use. Art and sounds are blank placeholders.
using System.Collections.Generic;
using UnityEngine;

public static class Scene
{
	static readonly float[] Rows = { 2.3f, -0.72f, -3.1f };
	static readonly Dictionary<string, GameObject> made = new Dictionary<string, GameObject>();

	public static void Build()
	{
		made.Clear();
		var camera = Make("Main Camera", 0, 0, -100);
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>().orthographicSize = 5.4f;
		camera.AddComponent<AudioSource>().loop = true;

		Art(Make("Background", 0, 0, 0), "background");
		var hero = Make("Ralmelor", 6.08f, -0.62f, -7);
		Art(hero, "hero");
		hero.AddComponent<Animator>();
		var ralmelor = hero.AddComponent<Ralmelor>();
		ralmelor.NotMoney = Sprite("hero");
		ralmelor.YesMoney = Sprite("hero_money");
		ralmelor.Zomb1 = Sprite("zombie1_happy");
		ralmelor.Zomb2 = Sprite("zombie2_happy");
		ralmelor.Zomb3 = Sprite("zombie3_happy");
		ralmelor.Money1 = Sprite("money");
		var eyes = Make("eyes", 6.08f, -0.3f, -7.1f, hero);
		Art(eyes, "eyes");
		eyes.AddComponent<Clip>().eyes = eyes.GetComponent<SpriteRenderer>().sprite;
		Art(Make("$1", 5.6f, -0.62f, -7.2f, hero), "money", false);

		var logo = Make("Logo", 0, 0, -92);
		logo.AddComponent<Dark>()._sprite = Art(logo, "logo");
		logo.AddComponent<Logo>().MyTime = 101f;
		var dark1 = Make("Dark1", 0, 0, -95);
		dark1.AddComponent<Dark>()._sprite = Art(dark1, "black");
		dark1.GetComponent<SpriteRenderer>().color = new Color(0, 0, 0, 1);
		Art(Make("Dark2", 0, 0, -80), "black", false);
		Art(Make("Dark3", 0, 0, -74), "result_panel", false);

		var disp = Make("Disp", -5.14f, 3.2f, -86);
		Art(disp, "chinese_banner");
		disp.AddComponent<Displ>();
		disp.SetActive(false);
		Text("Days", -5.14f, 2.29f, -85, "Day 01", null, false).GetComponent<MeshRenderer>().enabled = false;
		Make("LookLevel", 0, 0, 0).AddComponent<LookLevel>().Disp = disp;
		Make("GameOver", 0, 0, 0).AddComponent<GameOver>();
		Make("RealGameOver", 0, 0, 0).AddComponent<RealGameOver>();
		Make("ExitForMain", 0, 0, 0).AddComponent<ExitForMain>();
		Make("ScreenANdAdMob", 0, 0, 0).AddComponent<Screenshoter>();
		var cell = Make("Cell", 0, 0, -2);
		Art(cell, "cell", false);
		cell.AddComponent<Cell>().DataX = new[] { -6f, -5f, -4f, -3f, -2f, -1f, 0f, 1f, 2f, 3f, 4f };
		cell.GetComponent<Cell>().DataY = new[] { 3.4f, 1.5f, 0.8f, -1.9f, -2.4f };

		Menu();
		Questionnaire();
		Hud();
		for (int row = 1; row <= 3; row++) Row(row);
		ResultPanel();
		Tutorial();
		Prefabs();
	}

	static void Menu()
	{
		var background = Make("MainBackground", 0, 0, -70);
		Art(background, "menu_background");
		Label(Text("TextNewGame", -2.05f, 1.09f, -71, "Play", background)).AddComponent<TextNewGame>().enabled = false;
		Label(Text("TextAuthor", -9.2f, 3.25f, -71, "Creators", background)).AddComponent<Author>();
		Label(Text("TextSound", -9.2f, 1.11f, -71, "Sound", background)).AddComponent<Sound>();
		Label(Text("TextMusic", -9.2f, -1.27f, -71, "Music", background)).AddComponent<Music>();
		Label(Text("TextExit", -9.2f, -3.43f, -71, "Exit", background)).AddComponent<Exit>();
		string[] options = { "TextRussian", "TextLanguage", "TextSpanish", "TextGerman", "TextChinese" };
		string[] names = { "Русский", "English", "Español", "Deutsch", "中文" };
		for (int i = 0; i < 5; i++)
		{
			var shadow = options[i] == "TextGerman" ? "TextGerman_S " : options[i] + "_S";
			Label(Text(options[i], 5.2f, 3.25f - 1.25f * i, -71, names[i], background, true, shadow)).AddComponent<Language>().MyNum = i;
		}

		string[] menu = { "TextNewGame", "TextExit", "TextSound", "TextMusic", "TextLanguage", "TextRussian", "TextSpanish", "TextGerman", "TextChinese" };
		var author = made["TextAuthor"].GetComponent<Author>();
		author.Text = new GameObject[18];
		for (int i = 0; i < 9; i++)
		{
			author.Text[2 * i] = made[menu[i]];
			author.Text[2 * i + 1] = made[menu[i] == "TextGerman" ? "TextGerman_S " : menu[i] + "_S"];
		}
		// The credit lines' words are not in the scripts: blank lines named after their language.
		author.autor = Credits("CreditsRu", background);
		author.autoreng = Credits("CreditsEn", background);
		author.autorSpan = Credits("CreditsEs", background);
		author.autorGer = Credits("CreditsDe", background);
		author.autorChi = Credits("CreditsZh", background);
	}

	static GameObject[] Credits(string name, GameObject background)
	{
		var lines = new GameObject[16];
		for (int i = 0; i < 16; i++)
		{
			lines[i] = Text(name + (i + 1).ToString("00"), -6f, 4.2f - 0.55f * i, -71, "", background, false);
			lines[i].SetActive(false);
		}
		return lines;
	}

	static void Questionnaire()
	{
		var panel = Make("Questionnaire", 111.02f, 8.9f, -30);
		Art(panel, "question_panel");
		Text("Question", 97.58f, 2.28f, -30, "Exit ?", panel);
		Box(Text("Yes", 94.4f, 0.13f, -30, "Yes", panel), true).AddComponent<Yes>();
		Box(Text("No", 102.91f, 0.07f, -30, "No", panel), true).AddComponent<No>();
		var overlay = Make("Paus", -4f, 1.87f, 30);
		Art(overlay, "pause_overlay");
		Text("PauseText", -3.47f, 1.87f, 30, "Pause", overlay);
	}

	static void Hud()
	{
		Text("T_Day", -8.33f, -4.6f, -10, "Day");
		Text("Day", -7.24f, -4.6f, -10, "");
		Text("T_Life", -5.89f, -4.6f, -10, "Lives");
		Text("Life", -4.5f, -4.6f, -10, "");
		Text("T_Enemy", -3.45f, -4.6f, -10, "Greedy zombies");
		Text("Enemy", 0.91f, -4.6f, -10, "");
		Text("T_Score", 2.58f, -4.6f, -10, "Money given");
		Text("Score", 5.88f, -4.6f, -10, "");
		var pause = Box(Make("Pause", 8.9f, 4.7f, -10), false, 0.8f, 0.8f);
		Art(pause, "pause");
		pause.AddComponent<Pause>().Play_S = Sprite("play");
		pause.GetComponent<Pause>().Pause_S = pause.GetComponent<SpriteRenderer>().sprite;
		var exit = Box(Make("Exit", 7.9f, 4.7f, -10), false, 0.8f, 0.8f);
		Art(exit, "exit");
		exit.AddComponent<Exit>();
		var m = Box(Text("M", 6.9f, 4.6f, -10, "M"), false, 0.8f, 0.8f, 0.2f);
		m.GetComponent<TextMesh>().color = new Color(0f, 130f / 255f, 209f / 255f);
		m.AddComponent<M>();
		var s = Box(Text("S", 6.1f, 4.6f, -10, "S"), false, 0.8f, 0.8f, 0.2f);
		s.GetComponent<TextMesh>().color = new Color(1f, 0.82f, 0f);
		s.AddComponent<S>();
	}

	static void Row(int row)
	{
		float y = Rows[row - 1];
		var hive = Make("Hive" + row, -8.3f, y, -3);
		Art(hive, "hive");
		var hiveScript = hive.AddComponent<Hive>();
		hiveScript.MyNum = row;
		hiveScript.TimeToZombie = new[] { 7f, 6f, 8f }[row - 1];
		// The hive's trigger lies just behind its spawn point: a new zombie does not touch it, one
		// walking back does.
		var hiveBox = hive.AddComponent<BoxCollider2D>();
		hiveBox.offset = new Vector2(-1f, 0);
		hiveBox.size = new Vector2(0.6f, 2f);

		var table = Box(Make("Table" + row, 5.6f, y, -4), false, 2.2f, 2.2f);
		Art(table, "table");
		var tableScript = table.AddComponent<Table>();
		tableScript.MyNum = row;
		tableScript.XCoordinat = 5.52f;
		tableScript.YCoordinat = y;
		tableScript.ZCoordinat = -7f;

		var safe = Box(Make("Safe" + row, 8.4f, y, -4), false, 1.4f, 2f);
		Art(safe, "safe");
		var safeScript = safe.AddComponent<Safe>();
		safeScript.MyPosition = row;
		safeScript.MyMoney = Make("SafeMoney" + row, 8.4f, y, -4.5f);
		Art(safeScript.MyMoney, "hero_at_safe", false);

		Make("Thrower" + row, 4.5f, y, -6).AddComponent<Thrower>().MaxDistance = -10.5f;
		var lamp = Make("Table_lamp" + row, 5.6f, y + 1.2f, -4.5f);
		Art(lamp, "lamp", false);
		lamp.AddComponent<Lamp>();
	}

	static void ResultPanel()
	{
		Hidden(Text("Hi-Score1", -2.5f, 3.6f, -75, "Game over"));
		Art(Make("Financier_end", 0, 3.6f, -75), "title", false);
		Hidden(Text("Hi-Score2", -6.56f, 1.57f, -75, "Money spent"));
		Hidden(Text("Hi-Score3", 0.83f, 1.6f, -75, ""));
		Hidden(Text("Hi-Score4", -5.01f, -0.88f, -75, "Days survived"));
		Hidden(Text("Hi-Score5", 3.09f, -0.91f, -75, ""));
		Hidden(Box(Text("Hi-Score6", -1.2f, -3.81f, -75, "OK"), false)).AddComponent<OK>();
		Hidden(Label(Text("Hi-Score7", -8.68f, -3.81f, -75, "Rate the game"))).AddComponent<openGooglePlay>();
		Hidden(Label(Text("Hi-Score8", 3.25f, -3.38f, -75, "Share your \nresults"))).AddComponent<Screenshot>();
	}

	static void Tutorial()
	{
		var training = Make("Training", 0, 0, 0).AddComponent<Training>();
		training.enabled = false;
		// Hints: blank art named after what they point at.
		string[] hints = { "HintTable1", "HintSafe1", "HintZombie1", "HintThrow1", "HintTable3", "HintZombie3", "HintSafe3", "HintTable2", "HintThrow3" };
		float[] x = { 4.2f, 8.4f, -8.3f, 1.5f, 4.2f, -8.3f, 8.4f, 4.2f, 1.5f };
		int[] row = { 1, 1, 1, 1, 3, 3, 3, 2, 3 };
		training.train = new GameObject[hints.Length];
		for (int i = 0; i < hints.Length; i++)
		{
			training.train[i] = Text(hints[i], x[i], Rows[row[i] - 1] + 1.3f, -20, "", null, false);
			training.train[i].SetActive(false);
		}
		string[] colliders = { "Pause", "Exit", "M", "S", "Table1", "Table2", "Table3", "Safe1", "Safe2", "Safe3" };
		training.colider = new GameObject[colliders.Length];
		for (int i = 0; i < colliders.Length; i++) training.colider[i] = made[colliders[i]];

		// The labels Language.translate rewrites, at the indices it names them by.
		var ta = new GameObject[57];
		string[] names = {
			"TextLanguage", "TextLanguage_S", "TextAuthor", "TextAuthor_S", null, null, "TextExit", "TextExit_S", "TextNewGame", "TextNewGame_S",
			"PauseText", "PauseText_S", "Question", "Question_S", "Yes", "Yes_S", "No", "No_S", "Days", "T_Score",
			"T_Score_S", "T_Life", "T_Life_S", "T_Enemy", "T_Enemy_S", "T_Day", "T_Day_S", null, null, "Life",
			null, "Enemy", null, "Day", null, "Hi-Score2", "Hi-Score3", "Hi-Score4", "Hi-Score5", "Hi-Score2_S",
			"Hi-Score4_S", "TextRussian", "TextRussian_S", "TextSpanish", "TextSpanish_S", "TextGerman", "TextGerman_S ", "TextChinese", "TextChinese_S", "TextSound",
			"TextSound_S", "TextMusic", "TextMusic_S", "Hi-Score7", "Hi-Score7_S", "Hi-Score8", "Hi-Score8_S" };
		for (int i = 0; i < names.Length; i++) ta[i] = names[i] == null ? null : made[names[i]];
		foreach (var option in new[] { "TextRussian", "TextLanguage", "TextSpanish", "TextGerman", "TextChinese" })
			made[option].GetComponent<Language>().TA = ta;
	}

	static void Prefabs()
	{
		for (int kind = 1; kind <= 3; kind++)
		{
			var zombie = Box(Make("Zombie" + kind, 0, 0, -5), true, 1f, 2f);
			Art(zombie, "zombie" + kind);
			zombie.AddComponent<Animator>();
			zombie.AddComponent<AudioSource>();
			var script = zombie.AddComponent<Zombie>();
			script.MyPrice = kind;
			script.MyRand = 1;
			script.WoW = new[] { Clip("wow") };
			script.VolumeWow = new[] { 0.5f };
			script.fanfar = Clip("fanfare");
			script.MyMoney = Make("ZombieMoney", 0.5f, 0.4f, -5.1f, zombie);
			Art(script.MyMoney, "money", false);
			var voice = zombie.AddComponent<Dai>();
			voice.NumRand = 1;
			voice.Dais = new[] { Clip("voice" + kind) };
			voice.VolumeDais = new[] { 0.3f };
			zombie.AddComponent<Return>();
			Host.RegisterPrefab("Zombie" + kind, zombie);
		}
		var money = Box(Make("Money", 0, 0, -6), true, 0.6f, 0.6f);
		Art(money, "money");
		money.AddComponent<Money>();
		Host.RegisterPrefab("Money", money);
		var smoke = Make("Smoke", 0, 0, -8);
		Art(smoke, "smoke");
		smoke.AddComponent<DestroySmoke>();
		Host.RegisterPrefab("Smoke", smoke);
	}

	static GameObject Make(string name, float x, float y, float z, GameObject parent = null)
	{
		var go = new GameObject(name);
		go.transform.position = new Vector3(x, y, z);
		if (parent != null) go.transform.parent = parent.transform;
		made[name] = go;
		return go;
	}

	/// <summary>A text with its black shadow NAME_S as a child just behind it.</summary>
	static GameObject Text(string name, float x, float y, float z, string text, GameObject parent = null, bool shadow = true, string shadowName = null)
	{
		var go = Make(name, x, y, z, parent);
		go.AddComponent<TextMesh>().text = text;
		go.AddComponent<MeshRenderer>();
		if (shadow)
		{
			var back = Make(shadowName ?? name + "_S", x + 0.05f, y - 0.05f, z + 0.01f, go);
			back.AddComponent<TextMesh>().text = text;
			back.GetComponent<TextMesh>().color = new Color(0, 0, 0);
			back.AddComponent<MeshRenderer>();
		}
		return go;
	}

	/// <summary>A label that takes clicks: its collider stays off until a script turns it on.</summary>
	static GameObject Label(GameObject go) { return Box(go, false, 3.2f, 0.9f, 1.5f); }

	static GameObject Box(GameObject go, bool enabled, float width = 2f, float height = 0.9f, float offsetX = 0.6f)
	{
		var box = go.AddComponent<BoxCollider2D>();
		box.size = new Vector2(width, height);
		box.offset = new Vector2(go.GetComponent<TextMesh>() != null ? offsetX : 0, 0);
		box.enabled = enabled;
		return go;
	}

	static GameObject Hidden(GameObject text)
	{
		text.GetComponent<MeshRenderer>().enabled = false;
		made[text.name + "_S"].GetComponent<MeshRenderer>().enabled = false;
		return text;
	}

	static SpriteRenderer Art(GameObject go, string sprite, bool enabled = true)
	{
		var renderer = go.AddComponent<SpriteRenderer>();
		renderer.sprite = Sprite(sprite);
		renderer.enabled = enabled;
		return renderer;
	}

	static Sprite Sprite(string name) { return new Sprite { name = name }; }

	static AudioClip Clip(string name) { return new AudioClip { name = name }; }
}
