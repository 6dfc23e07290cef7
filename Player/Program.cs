// The start of the game outside Unity: does the host's part and no more. It builds the start scene
// (a GameObject named as the scene names it, with the project's Initializer component) and runs the
// UnityEngine stand-in's frame loop until Application.Quit or a limit given on the command line.
//   dotnet run --project Player [-- --frames N] [--seconds S] [--resources DIR] [--data DIR]
// The player's touches and typing come from standard input, a line each, run at the next frame:
//   click <window> <child>[/<child>...]     type <window> <child> <text>     windows
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Threading;
using FairyGUI;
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
        var input = new ConcurrentQueue<string>();
        new Thread(() => { string line; while ((line = Console.ReadLine()) != null) input.Enqueue(line); }) { IsBackground = true }.Start();
        Engine.LateFrame += () => { while (input.TryDequeue(out string line)) Touch(line.Split(' ', 4)); };
        Engine.Run(frames, seconds);
        if (!Engine.QuitRequested) Engine.Shutdown();

        Console.WriteLine($"Player stopped after {Engine.FrameCount} frames ({Time.time:F1} s of game time), "
            + (Engine.QuitRequested ? "Application.Quit" : "limit reached") + $", {Engine.Exceptions.Count} exception(s).");
        return Engine.Exceptions.Count == 0 ? 0 : 1;
    }

    static void Touch(string[] words)
    {
        if (words[0] == "windows")
        {
            foreach (GObject child in GRoot.inst.GetChildren()) Console.WriteLine("[input] " + child.name);
            return;
        }
        GObject target = words.Length > 2 ? GRoot.inst.GetChild(words[1]) : null;
        foreach (string name in words.Length > 2 ? words[2].Split('/') : new string[0])
            target = (target as GComponent)?.GetChild(name);
        if (target == null) Console.WriteLine("[input] not found: " + string.Join(" ", words));
        else if (words[0] == "click") target.onClick.Call();
        else if (words[0] == "type" && words.Length > 3) target.text = words[3];
    }
}
