using System;

/// <summary>
/// Starts one level and reads commands from standard input, one a line, until it ends:
/// a key held for a number of frames ("RightArrow 60", "Space"), "click NAME", "touch NAME"
/// (the player's contact with that object) or "wait N" (N frames).
/// </summary>
public static class Program
{
	public static void Main()
	{
		var level = new Level();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Console.WriteLine(level.Run(line.Trim()));
		}
	}
}
