// Stand-in for the Unity engine's static services the game's scripts call: Time, Debug,
// Application, Input, Physics, LayerMask, Social and two inspector attributes. Not Unity's code.
// Input and Physics.Raycast answer what the host reports (a tap on an object's collider); Linecast
// is true while an active collider on a layer in the mask exists, since there is no geometry.
// Social is the game-services stand-in: it prints each report.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime;
		public static float fixedDeltaTime = Engine.FrameTime;

		/// <summary>Scaled game time since the session began.</summary>
		public static float time
		{
			get { return (float)Engine.clock; }
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.Out.WriteLine(message);
		}
	}

	public enum SystemLanguage
	{
		Chinese, English, French, German, Italian, Japanese, Korean, Portuguese, Russian, Spanish, Unknown
	}

	public static class Application
	{
		public static string persistentDataPath = ".";

		/// <summary>The machine's UI language: ko is Korean, ja Japanese, others by their English name.</summary>
		public static SystemLanguage systemLanguage
		{
			get
			{
				CultureInfo culture = CultureInfo.CurrentUICulture;
				if (!culture.IsNeutralCulture && culture.Parent.Name.Length > 0)
				{
					culture = culture.Parent;
				}
				SystemLanguage language;
				return Enum.TryParse(culture.EnglishName, out language) ? language : SystemLanguage.Unknown;
			}
		}

		/// <summary>Clears the scene at the end of this frame and has the host build the named one.</summary>
		public static void LoadLevel(string name)
		{
			Engine.pendingScene = name;
		}

		public static void Quit()
		{
			Engine.QuitRequested = true;
		}
	}

	public enum TouchPhase
	{
		Began, Moved, Stationary, Ended, Canceled
	}

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		/// <summary>The fingers on the screen this frame; the host sets them for a tap.</summary>
		public static readonly List<Touch> touches = new List<Touch>();

		public static int touchCount
		{
			get { return touches.Count; }
		}

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);

		/// <summary>The collider under the finger; the host sets it for a tap.</summary>
		public static Collider tapped;

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			if (tapped == null || !tapped.enabled || !tapped.gameObject.activeInHierarchy)
			{
				return false;
			}
			hitInfo.collider = tapped;
			return true;
		}

		public static bool Linecast(Vector3 start, Vector3 end, int layerMask)
		{
			foreach (GameObject o in Engine.Objects)
			{
				Collider c = o.GetComponent<Collider>();
				if ((layerMask & (1 << o.layer)) != 0 && c != null && c.enabled && o.activeInHierarchy)
				{
					return true;
				}
			}
			return false;
		}
	}

	public struct LayerMask
	{
		public int value;

		public static int NameToLayer(string layerName)
		{
			return layerName == "Default" ? 0 : layerName == "Ground" ? 8 : -1;
		}

		public static implicit operator int(LayerMask mask)
		{
			return mask.value;
		}
	}

	public static class Social
	{
		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			Engine.Out.WriteLine("report: " + achievementID + " " + progress.ToString(CultureInfo.InvariantCulture));
			if (callback != null)
			{
				callback(true);
			}
		}

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			Engine.Out.WriteLine("report: " + board + " " + score);
			if (callback != null)
			{
				callback(true);
			}
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class RangeAttribute : Attribute
	{
		public RangeAttribute(float min, float max)
		{
		}
	}
}
