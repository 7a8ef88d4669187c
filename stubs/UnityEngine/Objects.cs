// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component,
// Transform, MonoBehaviour). Not Unity's code: only the members the game's scripts call, with the
// behaviour they rely on. The frame loop and the scene list are in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		public static void Destroy(Object obj)
		{
			Engine.Destroy(obj);
		}

		/// <summary>Destroys the object after t seconds of scaled game time.</summary>
		public static void Destroy(Object obj, float t)
		{
			Engine.DestroyLater(obj, t);
		}

		/// <summary>Copies a GameObject with copies of its components and children.</summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject copy = Engine.Clone((GameObject)(Object)original);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return (T)(Object)copy;
		}

		/// <summary>The components of type T on active objects.</summary>
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return Engine.FindObjectsOfType<T>();
		}

		internal Object ShallowCopy()
		{
			return (Object)MemberwiseClone();
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public int layer;
		internal bool active = true;
		internal bool destroyed;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			Attach(new Transform());
			Engine.Register(this);
		}

		public Transform transform
		{
			get { return (Transform)components[0]; }
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public bool activeSelf
		{
			get { return active; }
		}

		public bool activeInHierarchy
		{
			get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			bool before = activeInHierarchy;
			active = value;
			if (!before && activeInHierarchy)
			{
				Engine.Activated(this);
			}
			else if (before && !activeInHierarchy)
			{
				Engine.Deactivated();
			}
		}

		public bool CompareTag(string value)
		{
			return tag == value;
		}

		/// <summary>The first component of type T, base types included.</summary>
		public T GetComponent<T>()
		{
			foreach (Component c in components)
			{
				if (c is T found)
				{
					return found;
				}
			}
			return default(T);
		}

		public T[] GetComponents<T>()
		{
			List<T> found = new List<T>();
			foreach (Component c in components)
			{
				if (c is T t)
				{
					found.Add(t);
				}
			}
			return found.ToArray();
		}

		/// <summary>The first component of type T on this object or an active child, depth first.</summary>
		public T GetComponentInChildren<T>()
		{
			if (activeInHierarchy && GetComponent<T>() != null)
			{
				return GetComponent<T>();
			}
			foreach (Transform child in transform.children)
			{
				T found = child.gameObject.GetComponentInChildren<T>();
				if (found != null)
				{
					return found;
				}
			}
			return default(T);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			Attach(c);
			if (activeInHierarchy)
			{
				Engine.Wake(c as MonoBehaviour);
			}
			return c;
		}

		internal void Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
		}

		/// <summary>Calls the named method, private ones included, on every script of an active object.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			if (!activeInHierarchy)
			{
				return;
			}
			foreach (Component c in components.ToArray())
			{
				if (c is MonoBehaviour script)
				{
					Engine.Call(script, methodName, value);
				}
			}
		}

		/// <summary>The first active object with this name, or null.</summary>
		public static GameObject Find(string name)
		{
			return Engine.Find(o => o.name == name);
		}

		/// <summary>The first active object with this tag, or null.</summary>
		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.Find(o => o.tag == tag);
		}
	}

	public class Component : Object
	{
		/// <summary>Behaviour, Collider and Renderer all have this switch in Unity.</summary>
		public bool enabled = true;

		public GameObject gameObject { get; internal set; }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public string tag
		{
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}

		public bool CompareTag(string value)
		{
			return gameObject.tag == value;
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T>()
		{
			return gameObject.GetComponentInChildren<T>();
		}
	}

	/// <summary>Position, rotation and scale, and the parent and children of an object.</summary>
	public class Transform : Component
	{
		Transform parentTransform;
		internal List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform != null)
				{
					parentTransform.children.Remove(this);
				}
				parentTransform = value;
				if (value != null)
				{
					value.children.Add(this);
				}
			}
		}

		/// <summary>World position: the parents' positions added up (their rotation and scale are not applied).</summary>
		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Quaternion rotation
		{
			get { return localRotation; }
			set { localRotation = value; }
		}

		public Vector3 right
		{
			get { return rotation * Vector3.right; }
		}

		public int childCount
		{
			get { return children.Count; }
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public Transform FindChild(string childName)
		{
			return children.Find(c => c.name == childName);
		}
	}

	public class Behaviour : Component
	{
	}

	/// <summary>
	/// A script. The engine calls its Awake, OnEnable, Start, Update, FixedUpdate, LateUpdate and
	/// OnTrigger* methods by name, private ones included, as Unity does.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Engine.StartCoroutine(this, routine);
		}

		public Coroutine StartCoroutine(string methodName)
		{
			Coroutine c = StartCoroutine((IEnumerator)Engine.Method(GetType(), methodName, 0).Invoke(this, null));
			c.methodName = methodName;
			return c;
		}

		/// <summary>Stops this script's coroutines that were started by this method name.</summary>
		public void StopCoroutine(string methodName)
		{
			Engine.StopCoroutines(this, methodName);
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal string methodName;
		internal int frame;
		internal double resumeAt;
	}

	/// <summary>Suspends a coroutine for this many seconds of scaled game time.</summary>
	public sealed class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
