using System;
using System.IO;
using System.Reflection;
using System.Threading;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// A fresh world for each test, started the way the example starts the program: the engine's
/// host entry resets every object and the clock, the test gets a persistent-data folder of its
/// own, and frames run the loop.
/// </summary>
public static class World
{
    public const float Delta = 1f / 30;

    /// <summary>Fresh world with its own data folder; loads the scene when one is named.</summary>
    public static string Fresh(string scene = null)
    {
        Host.Reset();
        string dir = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Host.PersistentDataPath = dir;
        if (scene != null) SceneManager.LoadScene(scene);
        return dir;
    }

    /// <summary>
    /// Fresh world started from the Start scene as the example starts it ('before' runs first), with
    /// frames until the program has started Lua.
    /// </summary>
    public static string StartUp(Action before = null)
    {
        string dir = Fresh("Start");
        before?.Invoke();
        Xunit.Assert.True(Until(() => Lua != null), "Lua did not start");
        Frames(1);
        return dir;
    }

    /// <summary>The LuaManager's state once the program has started Lua (null before).</summary>
    public static LuaState Lua
    {
        get
        {
            var mgr = AppFacade.Instance.GetManager<LuaManager>("LuaManager");
            return mgr == null ? null : (LuaState)typeof(LuaManager).GetField("lua", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mgr);
        }
    }

    /// <summary>Runs n frames.</summary>
    public static void Frames(int n, float delta = Delta)
    {
        for (int i = 0; i < n; i++) Host.Frame(delta);
    }

    /// <summary>Runs game seconds of frames.</summary>
    public static void Seconds(float seconds) => Frames((int)Math.Ceiling(seconds / Delta));

    /// <summary>
    /// Runs frames until the condition holds (true) or the real-time limit passes (false); frames
    /// are paced a little so that requests and sockets on background threads can finish.
    /// </summary>
    public static bool Until(Func<bool> condition, float realSeconds = 15)
    {
        var end = DateTime.UtcNow.AddSeconds(realSeconds);
        while (!condition())
        {
            if (DateTime.UtcNow > end) return false;
            Host.Frame(Delta);
            Thread.Sleep(2);
        }
        return true;
    }
}
