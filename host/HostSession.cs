/*
 * Drives one game run from text commands: Run splits a line into words, skips blank lines and
 * lines starting with "#", hands the words to Command, then loads any scene that command queued.
 * Any exception becomes a single "command: message" line, and the session keeps going. The
 * constructor resets the static Engine and points its output, scene builder and save path at this
 * session, so each new session starts from a fresh engine. Named resolves the objects that most
 * commands act on.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One run of the game under the host: turns command lines into scene loads, frames, clicks,
/// touches and taps, as a player and the physics engine would cause them. The console program and
/// the tests share it.
/// </summary>
public sealed class HostSession
{
	readonly TextWriter output;

	public HostSession(string saveFolder, TextWriter output)
	{
		this.output = output;
		Engine.Reset();
		Engine.Out = output;
		Engine.SceneBuilder = Scenes.Build;
		Directory.CreateDirectory(saveFolder);
		// The save path is the full path of the folder, which is created first if it is missing.
		Application.persistentDataPath = Path.GetFullPath(saveFolder);
	}

	/// <summary>True once the game has quit or the quit command was given.</summary>
	public bool Quit
	{
		get { return Engine.QuitRequested; }
	}

	public void Run(string line)
	{
		// A null separator splits on any whitespace, and RemoveEmptyEntries drops runs of it, so "
		// frames   10 " gives ["frames", "10"].
		string[] words = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0 || words[0].StartsWith("#"))
		{
			return;
		}
		try
		{
			Command(words);
			// Runs after every command, so a scene that a click or a frame asks for is loaded
			// before the next line is read.
			Engine.LoadPendingScene();
		}
		catch (Exception e)
		{
			// A missing argument (IndexOutOfRangeException) or a bad number (FormatException) is
			// reported here without ending the run.
			output.WriteLine(words[0] + ": " + e.Message);
		}
	}

	void Command(string[] w)
	{
		switch (w[0])
		{
			case "load":
				Engine.LoadScene(w[1]);
				break;
			case "frames":
				Frames(int.Parse(w[1]));
				break;
			case "click":
				Click(w[1]);
				break;
			case "touch":
				Contact(w, "OnTriggerEnter", 2);
				break;
			case "leave":
				Contact(w, "OnTriggerExit", 2);
				break;
			case "stay":
				// The second object is the optional fourth word, or the hero when it is absent.
				Engine.BeginStay(Named(w[1], true), Named(w.Length > 3 ? w[3] : "Hero", false));
				// Seconds are turned into whole frames: 1.5 seconds at a frame time of 0.02 gives
				// 75 frames.
				Frames((int)Math.Round(float.Parse(w[2], CultureInfo.InvariantCulture) / Engine.FrameTime));
				Engine.EndStay();
				break;
			case "tap":
				// The ended touch and the tapped collider last exactly one frame and are cleared
				// right after it, so later frames see no touch.
				Input.touches.Add(new Touch { phase = TouchPhase.Ended });
				Physics.tapped = Named(w[1], false).GetComponent<Collider>();
				Engine.Frame();
				Input.touches.Clear();
				Physics.tapped = null;
				break;
			case "show":
				// All the remaining words are joined, so names with spaces such as "Main Camera"
				// work.
				Show(Named(string.Join(" ", w, 1, w.Length - 1), false));
				break;
			case "quit":
				Engine.QuitRequested = true;
				break;
			default:
				output.WriteLine("unknown command: " + w[0]);
				break;
		}
	}

	void Frames(int count)
	{
		// Stops early once the game quits mid-run.
		for (int i = 0; i < count && !Quit; i++)
		{
			Engine.Frame();
		}
	}

	void Click(string name)
	{
		GameObject button = Named(name, false);
		Collider collider = button.GetComponent<Collider>();
		// Refuses inactive buttons and buttons without a collider or with a disabled one, because
		// a script locks a button by turning its collider off.
		if (!button.activeInHierarchy || collider == null || !collider.enabled)
		{
			output.WriteLine(name + ": not clickable");
			return;
		}
		button.SendMessage("OnClick");
	}

	void Contact(string[] w, string message, int otherAt)
	{
		GameObject a = Named(w[1], true);
		GameObject b = Named(w.Length > otherAt ? w[otherAt] : "Hero", false);
		if (!Engine.Contact(a, b, message))
		{
			output.WriteLine(w[1] + ": no contact");
		}
	}

	/// <summary>
	/// The object of that name, an active one first. For a trigger, a missing name makes a trigger
	/// object tagged with it (stage gates, doors, keys, tutorial zones).
	/// </summary>
	public static GameObject Named(string name, bool makeTrigger)
	{
		// Find returns only an active object. The loop falls back to the first object in
		// Engine.Objects with that name, which reaches inactive ones.
		GameObject found = GameObject.Find(name);
		foreach (GameObject o in Engine.Objects)
		{
			if (found == null && o.name == name)
			{
				found = o;
			}
		}
		if (found == null && makeTrigger)
		{
			found = new GameObject(name);
			found.tag = name;
			found.AddComponent<BoxCollider>();
		}
		if (found == null)
		{
			throw new ArgumentException("no object called " + name);
		}
		return found;
	}

	void Show(GameObject o)
	{
		output.WriteLine(o.name + ": " + (o.activeInHierarchy ? "active" : "inactive"));
		output.WriteLine("  position = " + o.transform.position);
		Collider collider = o.GetComponent<Collider>();
		if (collider != null)
		{
			output.WriteLine("  collider = " + (collider.enabled ? "on" : "off"));
		}
		if (o.GetComponent<Rigidbody>() != null)
		{
			output.WriteLine("  velocity = " + o.GetComponent<Rigidbody>().velocity);
		}
		if (o.GetComponent<UILabel>() != null)
		{
			output.WriteLine("  text = " + o.GetComponent<UILabel>().text);
		}
		if (o.GetComponent<Text>() != null)
		{
			output.WriteLine("  text = " + o.GetComponent<Text>().text);
		}
		if (o.GetComponent<UISlider>() != null)
		{
			output.WriteLine("  value = " + Format(o.GetComponent<UISlider>().value));
		}
		foreach (MonoBehaviour script in o.GetComponents<MonoBehaviour>())
		{
			// Only the game's own scripts are listed. Of those, only public instance fields of a
			// primitive type or string that the game declares are shown.
			if (script.GetType().Assembly != typeof(StateManager).Assembly)
			{
				continue;
			}
			foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if ((f.FieldType.IsPrimitive || f.FieldType == typeof(string)) && f.DeclaringType.Assembly == script.GetType().Assembly)
				{
					output.WriteLine("  " + script.GetType().Name + "." + f.Name + " = " + Format(f.GetValue(script)));
				}
			}
		}
	}

	static string Format(object value)
	{
		// The invariant culture prints floats with a dot whatever the machine's locale.
		return Convert.ToString(value, CultureInfo.InvariantCulture);
	}
}
