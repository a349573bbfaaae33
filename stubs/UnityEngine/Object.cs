// Stand-in for the Unity engine: objects, game objects, components and the transform hierarchy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		string _name = "";
		internal bool destroyed;

		public virtual string name { get { return _name; } set { _name = value; } }

		// A destroyed object compares equal to null and converts to false, as in Unity.
		static bool Gone(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
		public static bool operator ==(Object a, Object b) { return Gone(a) || Gone(b) ? Gone(a) && Gone(b) : ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !Gone(o); }
		public override bool Equals(object o) { return ReferenceEquals(this, o); }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var go = original as GameObject;
			// Only a GameObject can be cloned in this stub; Unity also clones a component, copying
			// its whole GameObject and returning the copied component.
			if (go == null) throw new ArgumentException("The Object you want to instantiate is null.");
			var map = new Dictionary<Object, Object>();
			var clone = Copy(go, map);
			foreach (var pair in map)
				if (pair.Value is Component c && !(c is Transform)) Remap(c, map);
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			foreach (var pair in map)
				if (pair.Value is MonoBehaviour b) Host.Awake(b);
			return clone;
		}

		static GameObject Copy(GameObject original, Dictionary<Object, Object> map)
		{
			var clone = new GameObject(map.Count == 0 ? original.name + "(Clone)" : original.name);
			clone.tag = original.tag;
			clone.activeSelf = original.activeSelf;
			map[original] = clone;
			map[original.transform] = clone.transform;
			clone.transform.localScale = original.transform.localScale;
			clone.transform.rotation = original.transform.rotation;
			foreach (var c in original.components)
			{
				if (c is Transform) continue;
				var copy = c.CloneComponent();
				copy.gameObject = clone;
				clone.components.Add(copy);
				map[c] = copy;
			}
			foreach (var child in original.transform.children)
			{
				var childClone = Copy(child.gameObject, map);
				childClone.transform.parent = clone.transform;
				childClone.transform.localPosition = child.localPosition;
			}
			return clone;
		}

		// References that point inside the original are pointed at the clone's own parts; arrays
		// are copied, as Unity's serialization does.
		static void Remap(Component c, Dictionary<Object, Object> map)
		{
			for (var t = c.GetType(); t != typeof(Component); t = t.BaseType)
				foreach (var f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
					| System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
				{
					var v = f.GetValue(c);
					if (v is Object o && map.TryGetValue(o, out var mapped)) f.SetValue(c, mapped);
					else if (v is Array a)
					{
						var copy = (Array)a.Clone();
						for (int i = 0; i < copy.Length; i++)
							if (copy.GetValue(i) is Object e && map.TryGetValue(e, out var m)) copy.SetValue(m, i);
						f.SetValue(c, copy);
					}
				}
		}

		public static void Destroy(Object obj)
		{
			if (obj) Host.destroyQueue.Add(obj);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; }
		public string tag { get; set; } = "Untagged";
		public bool activeSelf { get; internal set; } = true;
		public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Host.scene.Add(this);
		}

		/// <summary>
		/// Only the flag changes in this stub, whereas Unity also calls OnEnable or OnDisable on
		/// the object's enabled scripts.
		/// </summary>
		public void SetActive(bool value) { activeSelf = value; }

		public T GetComponent<T>()
		{
			foreach (var c in components)
				if (c is T t) return t;
			return default(T);
		}

		public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

		public T AddComponent<T>() where T : Component, new()
		{
			// No Awake runs for an added MonoBehaviour in this stub, whereas Unity calls it at
			// once on an active object.
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		public static GameObject Find(string name)
		{
			foreach (var go in Host.scene)
				if (go.name == name && go.activeInHierarchy) return go;
			return null;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			// An unknown tag gives null in this stub, unlike Unity, which throws for a tag that is
			// not defined.
			foreach (var go in Host.scene)
				if (go.tag == tag && go.activeInHierarchy) return go;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		internal virtual Component CloneComponent() { return (Component)MemberwiseClone(); }
	}

	public class Behaviour : Component
	{
		bool _enabled = true;
		public bool enabled { get { return _enabled; } set { bool was = _enabled; _enabled = value; if (was != value) Changed(value); } }
		internal virtual void Changed(bool enabled) { }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public static void print(object message) { Debug.Log(message); }

		public void StartCoroutine(IEnumerator routine) { Host.StartCoroutine(routine); }
	}

	/// <summary>World position through the parents: a child keeps its offset from its parent.</summary>
	public class Transform : Component
	{
		Transform _parent;
		internal readonly List<Transform> children = new List<Transform>();
		internal Vector3 localPosition;
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
		public Quaternion rotation { get; set; }

		public Vector3 position
		{
			// Parents' rotation and scale are ignored in this stub, unlike Unity, where a child's
			// offset is rotated and scaled by its parents.
			get { return _parent == null ? localPosition : _parent.position + localPosition; }
			set { localPosition = _parent == null ? value : value - _parent.position; }
		}

		public Transform parent
		{
			get { return _parent; }
			set
			{
				var world = position;
				if (_parent != null) _parent.children.Remove(this);
				_parent = value;
				if (value != null) value.children.Add(this);
				position = world;
			}
		}

		public void Translate(float x, float y, float z) { position = position + new Vector3(x, y, z); }
	}
}
