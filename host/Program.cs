using System;

/// <summary>
/// The start: does the Unity host's part for the game's scripts. It reads one command a line from
/// standard input (see README.md); the save is SAVE_FOLDER/origov01.sqlite.
/// Usage: dotnet run --project host -- SAVE_FOLDER
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		HostSession session = new HostSession(args.Length > 0 ? args[0] : "save", Console.Out);
		string line;
		while (!session.Quit && (line = Console.ReadLine()) != null)
		{
			session.Run(line);
		}
		return 0;
	}
}
