// The start: does the host's part for the game's scripts, and reads typed commands, one a line.
using System;

public static class Program
{
    public static int Main(string[] args)
    {
        Game game;
        try { game = new Game(args); }
        catch (Exception e) when (e is ArgumentException || e is FormatException) { Console.Error.WriteLine(e.Message); return 2; }
        string line;
        // Stops on "quit" or at end of input, and prefs are saved in both cases.
        while (!game.Ended && (line = Console.ReadLine()) != null)
            Console.Write(game.Command(line));
        game.End();
        return 0;
    }
}
