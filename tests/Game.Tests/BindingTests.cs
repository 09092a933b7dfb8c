using System;
using System.IO;
using LuaFramework;
using Xunit;

public class BindingTests
{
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
        Directory.CreateDirectory(Util.DataPath + "lua");
        File.WriteAllText(Util.DataPath + "lua/BindTest.lua", Script);
        lua.DoFile("BindTest");

        int port = AppConst.SocketPort;
        var buffer = new ByteBuffer();
        object[] r = Util.CallMethod("BindTest", "Run", buffer);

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
        Assert.Equal(2L, Convert.ToInt64(Util.CallMethod("BindTest", "Hits")[0]));
        AppConst.SocketPort = port;
    }
}
