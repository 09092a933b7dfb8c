/*
 * Runs Lua scripts against the game's bound C# types and checks values crossing in both
 * directions: strings and tables from C#, static fields changed from Lua, C# objects changed
 * through their methods, Lua errors caught by pcall, and Lua functions wrapped as C# delegates.
 * SocketPort is read first and set back at the end, since the first test changes that static.
 */
using System;
using System.IO;
using System.Linq;
using LuaFramework;
using UnityEngine;
using Xunit;

public class BindingTests
{
    /// <summary>
    /// Run's four return values reach C# as r[0] to r[3]; the action is also kept in BindTest so
    /// Hits can read the count it raises.
    /// </summary>
    const string Script = @"
BindTest = {}
function BindTest.Run(buffer)
    local cells = XMLLoad.GetSoduDataInfo('5,0,3')
    LuaFramework.AppConst.SocketPort = LuaFramework.AppConst.SocketPort + 1
    buffer:WriteShort(7)
    local ok, err = pcall(XMLLoad.GetSoduDataInfo, buffer)
    BindTest.action = System.Action(function() BindTest.hits = (BindTest.hits or 0) + 1 end)
    return cells, ok, err, BindTest.action
end
function BindTest.Hits() return BindTest.hits or 0 end
";

    [Fact]
    public void LuaCallsTheBoundCSharpAndHandsBackDelegates()
    {
        World.Fresh();
        AppFacade.Instance.AddManager<LuaManager>("LuaManager");
        var lua = AppFacade.Instance.GetManager<LuaManager>("LuaManager");
        lua.InitStart();
        // The folder may not exist in a fresh world; DoFile finds the script there by its module
        // name.
        Directory.CreateDirectory(Util.DataPath + "lua");
        File.WriteAllText(Util.DataPath + "lua/BindTest.lua", Script);
        lua.DoFile("BindTest");

        int port = AppConst.SocketPort;
        var buffer = new ByteBuffer();
        object[] r = Util.CallMethod("BindTest", "Run", buffer);

        // GetSoduDataInfo numbers the comma-separated values from 1, and the 0 comes back as a
        // blank cell.
        Assert.Equal("1_5,2_ ,3_3", r[0]);
        Assert.Equal(port + 1, AppConst.SocketPort);
        Assert.Equal(7, new ByteBuffer(buffer.ToBytes()).ReadShort());
        // A userdata where a string is expected is a Lua error, caught by pcall, not a crash.
        Assert.Equal(false, r[1]);
        Assert.False(string.IsNullOrEmpty(r[2] as string));

        // System.Action(fn) made the delegate through DelegateFactory; C# invoking it runs the Lua function.
        var action = Assert.IsType<Action>(r[3]);
        action();
        action();
        // Convert.ToInt64 accepts whichever numeric type the boxed Lua result has; two invocations
        // give 2.
        Assert.Equal(2L, Convert.ToInt64(Util.CallMethod("BindTest", "Hits")[0]));
        AppConst.SocketPort = port;
    }

    [Fact]
    public void LuaIndexesArraysPassesVectorsAsTablesAndTablesAsArrays()
    {
        // Lua tables are passed where the C# methods take Vector3 values and arrays, and the
        // results are read back as Lua globals.
        World.StartUp();
        World.Lua.DoString(@"
            LuaFramework.LuaHelper.GetResManager():LoadPrefab('A4_MainPage', {'HintInfoPanel', 'httpLoadingPanel'},
                function(objs) Count, Last = objs.Length, objs[1] end)
            local pm = LuaFramework.LuaHelper.GetParticleManager()
            pm:GetTrailEffect()
            pm:CreateTrailEffect(2, {x = 0, y = 0, z = 0}, {x = 10, y = 10, z = 0}, {x = 20, y = 0, z = 5})
            local p = LuaFramework.Util.CalculateCubicBezierPoint(1, {x = 0, y = 0, z = 0}, {x = 1, y = 1, z = 1}, {x = 2, y = 4, z = 6})
            Bezier = p.x .. ',' .. p.y .. ',' .. p.z
            SDKManager.m_instance:InitAds({2}, {'app1', 'app2'}, {{}, {'n2', 'b2', 'r2', 'f2', 'c2'}})");
        // Lua numbers come back as double, hence 2.0 for the two loaded panels.
        Assert.Equal(2.0, World.Lua["Count"]);
        Assert.Equal("httpLoadingPanel", ((GameObject)World.Lua["Last"]).name);
        Assert.Equal("2.0,4.0,6.0", World.Lua["Bezier"]);
        Assert.Equal("Call InitADsdk(2, app2, n2, b2, r2, f2)", Host.DeviceCalls.Last());
        // After 0.6 s the star of the speed-2 flight has reached its last point.
        World.Seconds(0.6f);
        var star = GameObject.Find("Effect(Clone)");
        Assert.Equal(new Vector3(20, 0, 5), star.transform.position);
    }
}
