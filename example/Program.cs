// The start: boots the game, then reads the player's commands from standard input, one a line, until it ends or the game quits.
using System;

namespace Example
{
	public static class Program
	{
		// dotnet run --project example [-- --prefs FILE] [--xperia]
		public static int Main(string[] args)
		{
			string prefs = "santarockstar.prefs";
			for (int i = 0; i + 1 < args.Length; i++)
				if (args[i] == "--prefs") prefs = args[i + 1];
			var game = new Game(prefs);
			staticVars.XPERIA = Array.IndexOf(args, "--xperia") >= 0;	// the Xperia build
			game.Start();
			string line;
			while (!game.Quitted && (line = Console.ReadLine()) != null)
				Console.Write(game.Command(line));
			return 0;
		}
	}
}
