// The host: does the engine's part. It builds the scene, loads it, runs frames and passes the
// player's typed commands on (see README.md).
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public class Session
{
	const int FramesPerSecond = 60;
	// Opaque full-screen art: a text behind one of them is not on screen.
	static readonly string[] Backdrops = { "Dark1", "Logo", "Dark2", "Dark3", "MainBackground", "Background" };
	readonly Action<string> output;

	public Session(string dataPath, Action<string> output)
	{
		this.output = output;
		Host.Print = output;
		Host.NewScene(dataPath, 1920, 1080, FramesPerSecond);
		Scene.Build();
		Host.Load();
	}

	public void Run(string line)
	{
		line = line.TrimEnd('\r');
		int space = line.IndexOf(' ');
		string command = space < 0 ? line : line.Substring(0, space);
		string rest = space < 0 ? "" : line.Substring(space + 1);
		switch (command)
		{
			case "wait":
				int frames = (int)Math.Round(Number(rest) * FramesPerSecond);
				for (int i = 0; i < frames && !Host.QuitRequested; i++) Host.Frame();
				break;
			case "click":
				var target = Named(rest);
				var box = target == null ? null : target.GetComponent<BoxCollider2D>();
				if (box == null) { output("no collider: " + rest); break; }
				var centre = target.transform.position + new Vector3(box.offset.x, box.offset.y, 0);
				Host.MovePointer(Camera.main.WorldToScreenPoint(centre));
				Press(KeyCode.Mouse0);
				Release(KeyCode.Mouse0);
				break;
			case "press":
				Host.MovePointer(Point(rest));
				Press(KeyCode.Mouse0);
				break;
			case "move":
				Host.MovePointer(Point(rest));
				Host.Frame();
				break;
			case "release":
				Release(KeyCode.Mouse0);
				break;
			case "key":
				if (Enum.TryParse(rest, out KeyCode key)) Press(key);
				else output("no key: " + rest);
				break;
			case "send":
				int last = rest.LastIndexOf(' ');
				var receiver = last < 0 ? null : Named(rest.Substring(0, last));
				bool called = false;
				if (receiver != null)
					foreach (var b in receiver.GetComponents<MonoBehaviour>()) called |= Host.Call(b, rest.Substring(last + 1));
				if (!called) output("no such method: " + rest);
				break;
			case "show":
				if (rest == "") Show();
				else Show(rest);
				break;
			case "":
				break;
			default:
				output("unknown command: " + line);
				break;
		}
	}

	static void Press(KeyCode key)
	{
		Host.KeyDown(key);
		Host.Frame();
	}

	static void Release(KeyCode key)
	{
		Host.KeyUp(key);
		Host.Frame();
	}

	static float Number(string text) { return float.Parse(text, CultureInfo.InvariantCulture); }

	static Vector3 Point(string text)
	{
		var xy = text.Split(' ');
		return new Vector3(Number(xy[0]), Number(xy[1]), 0);
	}

	/// <summary>The first object of that name, an active one before an inactive one.</summary>
	static GameObject Named(string name)
	{
		return GameObject.Find(name) ?? Host.Objects.FirstOrDefault(go => go.name == name);
	}

	static bool OnScreen(GameObject go)
	{
		var p = Camera.main.WorldToScreenPoint(go.transform.position);
		return p.x >= 0 && p.x <= Screen.width && p.y >= 0 && p.y <= Screen.height;
	}

	static bool Covered(GameObject go)
	{
		foreach (var name in Backdrops)
		{
			var backdrop = GameObject.Find(name);
			var art = backdrop == null ? null : backdrop.GetComponent<SpriteRenderer>();
			if (art != null && art.enabled && art.color.a >= 1f && OnScreen(backdrop)
				&& backdrop.transform.position.z < go.transform.position.z) return true;
		}
		return false;
	}

	static string Text(TextMesh text)
	{
		return text.text.Replace("\n", " ") + (text.color.a < 1f ? " (dim)" : "");
	}

	/// <summary>The screen as text: each visible text, then the music.</summary>
	void Show()
	{
		foreach (var go in Host.Objects)
		{
			var text = go.GetComponent<TextMesh>();
			var renderer = go.GetComponent<MeshRenderer>();
			if (text != null && renderer != null && renderer.enabled && go.activeInHierarchy && OnScreen(go) && !Covered(go))
				output(go.name + ": " + Text(text));
		}
		var music = Camera.main.GetComponent<AudioSource>();
		string state = music.enabled && music.isPlaying ? "playing" : music.enabled && music.isPaused ? "paused" : "off";
		output("music: " + (music.clip == null ? "none" : music.clip.name) + " " + state);
	}

	void Show(string name)
	{
		var go = Named(name);
		if (go == null) { output("no object: " + name); return; }
		output(go.name + " at " + go.transform.position + (go.activeInHierarchy ? " active" : " inactive"));
		foreach (var c in go.GetComponents<Component>())
		{
			if (c is SpriteRenderer sprite)
				output("  sprite " + (sprite.sprite == null ? "none" : sprite.sprite.name) + (sprite.enabled ? " shown" : " hidden") + " alpha " + sprite.color.a.ToString("0.##", CultureInfo.InvariantCulture));
			else if (c is MeshRenderer mesh) output("  text renderer " + (mesh.enabled ? "on" : "off"));
			else if (c is TextMesh text) output("  text \"" + Text(text) + "\"");
			else if (c is Collider2D collider) output("  collider " + (collider.enabled ? "on" : "off"));
			else if (c is Animator animator) output("  animator " + string.Join(" ", animator.bools.Select(p => p.Key + "=" + p.Value)));
			else if (c is Behaviour b && !(c is Camera)) output("  " + c.GetType().Name + (b.enabled ? "" : " (disabled)"));
		}
	}
}

public static class Program
{
	public static void Main(string[] args)
	{
		var session = new Session(args.Length > 0 ? args[0] : "data", Console.WriteLine);
		string line;
		while (!Host.QuitRequested && (line = Console.ReadLine()) != null) session.Run(line);
	}
}
