// Stand-in for the Unity engine: renderers, colliders, animator, audio and camera. Nothing is drawn
// or heard; what would be heard is printed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Sprite : Object { }

	public class AudioClip : Object { }

	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite { get; set; }
		public Color color { get; set; } = new Color(1f, 1f, 1f);
	}

	public class MeshRenderer : Renderer { }

	public class TextMesh : Component
	{
		public string text { get; set; } = "";
		public Color color { get; set; } = new Color(1f, 1f, 1f);
	}

	public class Collider2D : Behaviour
	{
		public Vector2 offset { get; set; }
		public Vector2 size { get; set; } = new Vector2(1f, 1f);

		internal bool Contains(Vector3 p)
		{
			var c = transform.position;
			return Math.Abs(p.x - c.x - offset.x) <= size.x / 2 && Math.Abs(p.y - c.y - offset.y) <= size.y / 2;
		}

		internal bool Overlaps(Collider2D other)
		{
			var a = transform.position;
			var b = other.transform.position;
			return Math.Abs(a.x + offset.x - b.x - other.offset.x) < (size.x + other.size.x) / 2
				&& Math.Abs(a.y + offset.y - b.y - other.offset.y) < (size.y + other.size.y) / 2;
		}
	}

	public class BoxCollider2D : Collider2D { }

	/// <summary>Keeps the parameters it is given; no animation is played.</summary>
	public class Animator : Behaviour
	{
		public Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value) { bools[name] = value; }

		internal override Component CloneComponent()
		{
			var copy = (Animator)base.CloneComponent();
			copy.bools = new Dictionary<string, bool>(bools);
			return copy;
		}
	}

	/// <summary>Enabling a source plays its clip, as play-on-awake does. A source that loops is music,
	/// which the host shows; any other prints "sound: CLIP" when it starts.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }
		public bool isPlaying { get; private set; }
		public bool isPaused { get; private set; }

		internal override void Changed(bool enabled)
		{
			isPlaying = isPaused = false;
			if (enabled) Play();
		}

		public void Play()
		{
			if (!enabled || clip == null) return;
			if (!loop && !isPlaying) Host.Print("sound: " + clip.name);
			isPlaying = true;
			isPaused = false;
		}

		public void Pause()
		{
			if (!isPlaying) return;
			isPlaying = false;
			isPaused = true;
		}

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume = 1f)
		{
			if (clip == null) throw new ArgumentNullException("clip");
			Host.Print("sound: " + clip.name);
		}
	}

	/// <summary>An orthographic camera: orthographicSize is half the view height in world units.</summary>
	public class Camera : Behaviour
	{
		public float orthographicSize { get; set; } = 5f;

		public static Camera main
		{
			get
			{
				foreach (var go in Host.scene)
					if (go.tag == "MainCamera" && go.activeInHierarchy && go.GetComponent<Camera>() is Camera c && c.enabled) return c;
				return null;
			}
		}

		float HalfWidth { get { return orthographicSize * Screen.width / Screen.height; } }

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			var c = transform.position;
			return new Vector3(c.x + (p.x / Screen.width * 2 - 1) * HalfWidth, c.y + (p.y / Screen.height * 2 - 1) * orthographicSize, p.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			var c = transform.position;
			return new Vector3(((p.x - c.x) / HalfWidth + 1) / 2 * Screen.width, ((p.y - c.y) / orthographicSize + 1) / 2 * Screen.height, p.z);
		}
	}
}
