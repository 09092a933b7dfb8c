using System;
using System.IO;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

// The host's part and no more: host settings from the command line, the start scene, then frames
// until the time is up or the game quits. Debug output goes to the console.
//   dotnet run --project example -- [--data FOLDER] [--seconds N] [--platform Android]
public static class Program
{
    public static int Main(string[] args)
    {
        string data = Path.Combine(Path.GetTempPath(), "game-data");
        float seconds = 10f;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--data": data = Path.GetFullPath(args[i + 1]); break;
                case "--seconds": seconds = float.Parse(args[i + 1]); break;
                case "--platform": Host.Platform = Enum.Parse<RuntimePlatform>(args[i + 1]); break;
                default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
            }
        }
        Directory.CreateDirectory(data);
        Host.Reset();
        Host.PersistentDataPath = data;
        SceneManager.LoadScene("Start");
        const float delta = 1f / 30;
        while (Time.time < seconds && !Host.QuitRequested)
        {
            Host.Frame(delta);
            Thread.Sleep(TimeSpan.FromSeconds(delta));
        }
        if (!Host.QuitRequested) Host.Quit();
        return 0;
    }
}
