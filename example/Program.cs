// Starts the game in scene "menu", or the scene named on the command line, and plays stdin.
using System;

public static class Program
{
    public static void Main(string[] args)
    {
        var host = new Host(Console.Out);
        host.Start(args.Length > 0 ? args[0] : "menu");
        string line;
        while ((line = Console.ReadLine()) != null && host.Line(line)) { }
    }
}
