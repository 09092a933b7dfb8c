using System;
using System.IO;
using System.Threading;
using LuaFramework;
using Servers;
using UnityEngine;
using UnityEngine.SceneManagement;

// The host's part and no more: host settings from the command line, the stand-in servers, the start
// scene, then frames until the time is up or the game quits. Debug output goes to the console.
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

        // The game's servers: stand-ins on loopback (stubs/Servers), the code's host names pointed at them.
        // The update server offers the shipped files (StreamingAssets' files.txt) as its version.
        using var update = new UpdateServer();
        foreach (string line in File.ReadAllLines(Application.streamingAssetsPath + "/files.txt"))
        {
            string file = line.Split('|')[0];
            if (file != "") update.Files[file] = File.ReadAllBytes(Application.streamingAssetsPath + "/" + file);
        }
        update.Start();
        using var points = new PointServer().Start();
        using var antiAddiction = new AntiAddictionServer().Start();
        using var avatar = new AvatarServer().Start();
        using var game = new GameServer(AppConst.SocketPort);
        Host.MapHost("farmlogin.selsato.example", update.Port);
        Host.MapHost("login.farm.quavelio.example", update.Port);
        Host.MapHost("login.example:8099", points.Port);
        Host.MapHost("anti-addict.example:8088", antiAddiction.Port);
        Host.MapHost("203.0.113.28:8088", antiAddiction.Port);
        Console.WriteLine("servers: update " + update.Root + ", points " + points.Root + ", anti-addiction " + antiAddiction.Root
            + ", avatar upload " + avatar.Root + ", game socket 127.0.0.1:" + game.Port);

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
