// Stand-in for the Unity engine's player loop: the scene's object list, Awake/OnEnable/Start,
// the frame (FixedUpdate with trigger stays, Update, coroutines, LateUpdate), scene loading and
// the trigger contacts that the host reports. Not Unity's code; it has no renderer and no physics
// geometry. The host (host/) drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>One frame and one physics step: 0.02 s of game time at time scale 1.</summary>
		public const float FrameTime = 0.02f;

		/// <summary>Where logs, sounds and game-service reports are printed.</summary>
		public static TextWriter Out = Console.Out;

		/// <summary>Builds the named scene; set by the host.</summary>
		public static Action<string> SceneBuilder;

		public static bool QuitRequested;

		internal static double clock;
		internal static string pendingScene;
		static int frame;
		static double fixedPending;
		static bool loading;
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<KeyValuePair<Object, double>> destroys = new List<KeyValuePair<Object, double>>();
		static readonly List<GameObject[]> stays = new List<GameObject[]>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		public static IEnumerable<GameObject> Objects
		{
			get { return objects.ToArray(); }
		}

		/// <summary>Starts a new session: empty scene, time 0, time scale 1.</summary>
		public static void Reset()
		{
			objects.Clear();
			coroutines.Clear();
			destroys.Clear();
			stays.Clear();
			clock = 0;
			frame = 0;
			fixedPending = 0;
			pendingScene = null;
			QuitRequested = false;
			Time.timeScale = 1f;
			Time.deltaTime = 0f;
			Physics.gravity = new Vector3(0, -9.81f, 0);
		}

		/// <summary>Clears the scene, has the host build the named one, then wakes its active objects.</summary>
		public static void LoadScene(string sceneName)
		{
			pendingScene = null;
			objects.Clear();
			coroutines.Clear();
			destroys.Clear();
			stays.Clear();
			loading = true;
			try
			{
				SceneBuilder(sceneName);
			}
			finally
			{
				loading = false;
			}
			foreach (GameObject o in objects.ToArray())
			{
				if (o.transform.parent == null)
				{
					Activated(o);
				}
			}
		}

		/// <summary>Runs a scene load that the game asked for with Application.LoadLevel.</summary>
		public static void LoadPendingScene()
		{
			if (pendingScene != null)
			{
				LoadScene(pendingScene);
			}
		}

		public static void Frame()
		{
			frame++;
			float scaled = FrameTime * Time.timeScale;
			clock += scaled;
			RunStarts();
			fixedPending += scaled;
			while (fixedPending >= FrameTime - 1e-6)
			{
				fixedPending -= FrameTime;
				Time.deltaTime = FrameTime;
				Broadcast("FixedUpdate");
				foreach (GameObject[] pair in stays.ToArray())
				{
					Contact(pair[0], pair[1], "OnTriggerStay");
				}
			}
			Time.deltaTime = scaled;
			RunStarts();
			Broadcast("Update");
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (coroutines.Contains(c) && frame > c.frame && clock >= c.resumeAt - 1e-4 && !Step(c))
				{
					coroutines.Remove(c);
				}
			}
			foreach (KeyValuePair<Object, double> d in destroys.FindAll(d => clock >= d.Value - 1e-4))
			{
				destroys.Remove(d);
				Destroy(d.Key);
			}
			Broadcast("LateUpdate");
			LoadPendingScene();
		}

		/// <summary>
		/// Sends a trigger message to the scripts of both objects, each with the other's collider, when
		/// both are active with their colliders on. As in Unity, disabled scripts get it too.
		/// </summary>
		public static bool Contact(GameObject a, GameObject b, string message)
		{
			Collider ca = a.GetComponent<Collider>();
			Collider cb = b.GetComponent<Collider>();
			if (!a.activeInHierarchy || !b.activeInHierarchy || ca == null || cb == null || !ca.enabled || !cb.enabled)
			{
				return false;
			}
			a.SendMessage(message, cb);
			b.SendMessage(message, ca);
			return true;
		}

		/// <summary>Keeps two objects touching: OnTriggerStay at each physics step until EndStay.</summary>
		public static void BeginStay(GameObject a, GameObject b)
		{
			stays.Add(new[] { a, b });
		}

		public static void EndStay()
		{
			stays.Clear();
		}

		internal static void Register(GameObject o)
		{
			objects.Add(o);
		}

		internal static GameObject Find(Predicate<GameObject> match)
		{
			return objects.Find(o => match(o) && o.activeInHierarchy);
		}

		internal static T[] FindObjectsOfType<T>() where T : Object
		{
			List<T> found = new List<T>();
			foreach (GameObject o in objects)
			{
				if (o.activeInHierarchy)
				{
					foreach (Component c in o.components)
					{
						if (c is T t)
						{
							found.Add(t);
						}
					}
				}
			}
			return found.ToArray();
		}

		internal static void Activated(GameObject o)
		{
			if (loading || !o.activeInHierarchy)
			{
				return;
			}
			foreach (Component c in o.components.ToArray())
			{
				Wake(c as MonoBehaviour);
			}
			foreach (Transform child in o.transform.children.ToArray())
			{
				Activated(child.gameObject);
			}
		}

		internal static void Wake(MonoBehaviour script)
		{
			if (script == null || loading)
			{
				return;
			}
			if (!script.awoken)
			{
				script.awoken = true;
				Call(script, "Awake", null);
			}
			if (script.enabled)
			{
				Call(script, "OnEnable", null);
			}
		}

		/// <summary>Unity stops the coroutines of an object that goes inactive.</summary>
		internal static void Deactivated()
		{
			coroutines.RemoveAll(c => !c.owner.gameObject.activeInHierarchy);
		}

		internal static void Destroy(Object obj)
		{
			GameObject o = obj as GameObject;
			if (o == null)
			{
				if (obj is Component c)
				{
					c.gameObject.components.Remove(c);
				}
				return;
			}
			o.destroyed = true;
			o.transform.parent = null;
			foreach (Transform child in o.transform.children.ToArray())
			{
				Destroy(child.gameObject);
			}
			objects.Remove(o);
			Deactivated();
		}

		internal static GameObject Clone(GameObject original)
		{
			Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
			GameObject copy = CloneTree(original, null, copies);
			copy.name = original.name + "(Clone)";
			// References inside the copied hierarchy point at the copies, as in Unity.
			foreach (Object o in copies.Values)
			{
				for (Type t = o.GetType(); t != typeof(Component) && t != typeof(GameObject); t = t.BaseType)
				{
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (f.GetValue(o) is Object value && copies.TryGetValue(value, out Object mapped))
						{
							f.SetValue(o, mapped);
						}
					}
				}
			}
			Activated(copy);
			return copy;
		}

		static GameObject CloneTree(GameObject original, Transform parent, Dictionary<Object, Object> copies)
		{
			GameObject copy = new GameObject(original.name);
			copy.tag = original.tag;
			copy.layer = original.layer;
			copy.active = original.active;
			copies[original] = copy;
			copies[original.transform] = copy.transform;
			copy.transform.parent = parent;
			copy.transform.localPosition = original.transform.localPosition;
			copy.transform.localRotation = original.transform.localRotation;
			copy.transform.localScale = original.transform.localScale;
			foreach (Component c in original.components)
			{
				if (c is Transform)
				{
					continue;
				}
				Component cc = (Component)c.ShallowCopy();
				if (cc is MonoBehaviour script)
				{
					script.awoken = script.started = false;
				}
				copy.Attach(cc);
				copies[c] = cc;
			}
			foreach (Transform child in original.transform.children)
			{
				CloneTree(child.gameObject, copy.transform, copies);
			}
			return copy;
		}

		internal static void DestroyLater(Object obj, float t)
		{
			destroys.Add(new KeyValuePair<Object, double>(obj, clock + t));
		}

		internal static void StopCoroutines(MonoBehaviour owner, string methodName)
		{
			coroutines.RemoveAll(c => c.owner == owner && c.methodName == methodName);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine c = new Coroutine { owner = owner, routine = routine };
			if (Step(c))
			{
				coroutines.Add(c);
			}
			return c;
		}

		/// <summary>Runs a coroutine to its next yield; false when it has ended.</summary>
		static bool Step(Coroutine c)
		{
			try
			{
				if (!c.routine.MoveNext())
				{
					return false;
				}
			}
			catch (Exception e)
			{
				Report(c.owner, "coroutine", e);
				return false;
			}
			c.frame = frame;
			WaitForSeconds wait = c.routine.Current as WaitForSeconds;
			c.resumeAt = clock + (wait == null ? 0 : wait.seconds);
			return true;
		}

		static void RunStarts()
		{
			bool again = true;
			for (int round = 0; again && round < 10; round++)
			{
				again = false;
				foreach (MonoBehaviour script in Scripts())
				{
					if (script.awoken && !script.started && script.enabled && script.gameObject.activeInHierarchy)
					{
						script.started = true;
						again = true;
						Call(script, "Start", null);
					}
				}
			}
		}

		static void Broadcast(string message)
		{
			foreach (MonoBehaviour script in Scripts())
			{
				if (script.started && script.enabled && script.gameObject.activeInHierarchy)
				{
					Call(script, message, null);
				}
			}
		}

		static List<MonoBehaviour> Scripts()
		{
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject o in objects.ToArray())
			{
				foreach (Component c in o.components)
				{
					if (c is MonoBehaviour script)
					{
						scripts.Add(script);
					}
				}
			}
			return scripts;
		}

		/// <summary>A method of the type or its bases, private ones included, taking at most maxArgs arguments.</summary>
		internal static MethodInfo Method(Type type, string name, int maxArgs)
		{
			string key = type.FullName + "." + name + "/" + maxArgs;
			if (!methods.TryGetValue(key, out MethodInfo found))
			{
				for (Type t = type; found == null && t != null; t = t.BaseType)
				{
					foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (m.Name == name && m.GetParameters().Length <= maxArgs)
						{
							found = m;
						}
					}
				}
				methods[key] = found;
			}
			return found;
		}

		/// <summary>Calls a script's method by name. An exception is printed and play goes on, as in Unity.</summary>
		internal static void Call(MonoBehaviour script, string name, object argument)
		{
			MethodInfo m = Method(script.GetType(), name, 1);
			if (m == null)
			{
				return;
			}
			try
			{
				m.Invoke(script, m.GetParameters().Length == 0 ? null : new[] { argument });
			}
			catch (TargetInvocationException e)
			{
				Report(script, name, e.InnerException);
			}
		}

		static void Report(MonoBehaviour script, string where, Exception e)
		{
			Out.WriteLine("error: " + script.GetType().Name + "." + where + ": " + e.GetType().Name + ": " + e.Message);
		}
	}
}
