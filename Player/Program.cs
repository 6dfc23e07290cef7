// The start of the game outside Unity: does the host's part and no more. It builds the start scene
// (a GameObject named as the scene names it, with the project's Initializer component) and runs the
// UnityEngine stand-in's frame loop until Application.Quit or a limit given on the command line.
//   dotnet run --project Player [-- --frames N] [--seconds S] [--resources DIR] [--data DIR]
using System;
using System.Globalization;
using UnityEngine;

static class Program
{
    static int Main(string[] args)
    {
        int frames = int.MaxValue;
        double seconds = double.MaxValue;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--frames": frames = int.Parse(args[i + 1], CultureInfo.InvariantCulture); break;
                case "--seconds": seconds = double.Parse(args[i + 1], CultureInfo.InvariantCulture); break;
                case "--resources": Resources.Root = args[i + 1]; break;
                case "--data": Application.DataRoot = args[i + 1]; break;
                default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
            }
        }

        new GameObject("Initializer").AddComponent<Initializer>();
        Engine.Run(frames, seconds);
        if (!Engine.QuitRequested) Engine.Shutdown();

        Console.WriteLine($"Player stopped after {Engine.FrameCount} frames ({Time.time:F1} s of game time), "
            + (Engine.QuitRequested ? "Application.Quit" : "limit reached") + $", {Engine.Exceptions.Count} exception(s).");
        return Engine.Exceptions.Count == 0 ? 0 : 1;
    }
}
