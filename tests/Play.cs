using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game's state is static (StateManager), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A run of the game through the host, as the console program runs it, with its own save folder.
/// It starts on the menu, which makes the save.
/// </summary>
public sealed class Play : IDisposable
{
	public readonly StringWriter Log = new StringWriter();
	readonly string folder = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
	public readonly HostSession Session;

	public Play()
	{
		CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
		Session = new HostSession(folder, Log);
		Run("load MenuScene", "frames 1");
	}

	public Play Run(params string[] lines)
	{
		foreach (string line in lines)
		{
			Session.Run(line);
		}
		return this;
	}

	/// <summary>Writes the saved hero through the game's own DAO; a scene loaded after reads it.</summary>
	public Play Save(int lv = 1, float exp = 0, float health = 100, int attack = 1, int gold = 1000, int jump = 1,
		int speed = 1, int mana = 1, int armor = 1, int super = 1, int magic = 1, int potion = 1, int clearNum = 1, int story = 1)
	{
		GameDataDAO.Instance.Updateheroinfo(lv, exp, health, attack, gold, jump, speed, mana, armor, super, magic, potion, clearNum, story);
		return this;
	}

	/// <summary>The menu, then the game scene after its first frame.</summary>
	public Play Game()
	{
		return Run("load MenuScene", "frames 1", "click goSecne", "frames 1");
	}

	public static GameObject Obj(string name)
	{
		return HostSession.Named(name, false);
	}

	public static bool Active(string name)
	{
		return Obj(name).activeInHierarchy;
	}

	public static string Text(string name)
	{
		GameObject o = Obj(name);
		return o.GetComponent<UILabel>() != null ? o.GetComponent<UILabel>().text : o.GetComponent<Text>().text;
	}

	public static T Get<T>(string name)
	{
		return Obj(name).GetComponent<T>();
	}

	public static bool Clickable(string name)
	{
		return Active(name) && Get<Collider>(name).enabled;
	}

	public static PlayerControl Control
	{
		get { return Get<PlayerControl>("Hero"); }
	}

	public static PlayerHealth Health
	{
		get { return Get<PlayerHealth>("Hero"); }
	}

	public static GameDataDTO.heroDto Saved
	{
		get { return GameDataDAO.Instance.Selectheroinfo(); }
	}

	public void Dispose()
	{
		try
		{
			Directory.Delete(folder, true);
		}
		catch (IOException)
		{
		}
	}
}
