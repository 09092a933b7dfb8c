using System.IO;
using System.Linq;
using LuaFramework;
using Servers;
using UnityEngine;
using Xunit;

public class NetworkTests
{
    // Starts the program until Lua is up, then replaces Network.OnSocket by a recorder (through
    // the LuaManager, from the data folder's lua path as the game's own scripts are loaded).
    static NetworkManager StartWithRecorder()
    {
        World.StartUp();
        File.WriteAllText(Util.DataPath + "lua/NetRecord.lua", @"
            local got = {}
            function Network.OnSocket(code, buf)
                got[#got + 1] = code == 7 and code .. ':' .. buf:ReadString() or tostring(code)
            end
            function Network.Got() return table.concat(got, '|') end");
        AppFacade.Instance.GetManager<LuaManager>("LuaManager").DoFile("NetRecord");
        return LuaHelper.GetNetManager();
    }

    static string Got() => (string)Util.CallMethod("Network", "Got")[0];

    static bool Until(string part) => World.Until(() => Got().Contains(part), 10);

    [Fact]
    public void NetworkManagerConnectsSendsEchoesAndReportsToLua()
    {
        using var server = new GameServer();
        var net = StartWithRecorder();
        AppConst.SocketAddress = "127.0.0.1";
        AppConst.SocketPort = server.Port;
        net.SendConnect();
        Assert.True(Until("101"));
        var buf = new ByteBuffer();
        buf.WriteShort(7);
        buf.WriteString("你好 echo");
        net.SendMessage(buf);
        Assert.True(Until("101|7:你好 echo"));
        net.DisConnect();
        Assert.True(Until("|103"));
        Assert.Equal(0, net.getClientCount());
        server.Dispose();
        net.SendConnect();
        Assert.True(Until("|103|102"));
        Assert.Equal("101|7:你好 echo|103|102", Got());
        AppConst.SocketPort = 2012;
    }

    [Fact]
    public void NetTestConnectsAndSendsMessage7ToPort2012()
    {
        using var server = new GameServer(2012);
        StartWithRecorder();
        new GameObject("NetTest").AddComponent<NetTest>();
        Host.PressButton("send message");
        World.Frames(1);
        Host.PressButton("connect");
        Assert.True(Until("101"));
        Host.PressButton("send message");
        Assert.True(Until("|7:"));
        Assert.Matches(@"^101\|7:client send package id = 1   random message:[A-Z1-9]{20}$", Got());
    }

    [Fact]
    public void SocketPanelShowsSlowRequestsHeartbeatAndTimingList()
    {
        World.StartUp();
        var p = WarnShowSocketPanel.Instance;
        var t = p.showTextList;
        World.Frames(1);
        Assert.Equal("socket 已断开", t[0].text);
        string before = t[2].text;
        try
        {
            // The panel's clock is DateTimeUtil's: now plus the server time difference.
            DateTimeUtil.timeDifference = 0;
            p.setAddSandID(578);
            p.setAddReturnSocket(577);
            Assert.Equal(before, t[2].text);
            DateTimeUtil.timeDifference = 800;
            p.setAddReturnSocket(578);
            Assert.Matches("^code =577用时 8\\d\\d 豪秒$", t[2].text);
            p.setAddSandID(622);
            DateTimeUtil.timeDifference = 2800;
            p.setAddReturnSocket(633);
            Assert.StartsWith("code =577", t[2].text);
            DateTimeUtil.timeDifference = 7800;
            p.setAddSandID(633);
            Assert.Matches("^心跳请求 50\\d\\d 毫秒$", t[1].text);
            p.setAddSandID(9);

            p.setShowList();
            Assert.True(p.scroll_go.activeSelf);
            var items = p.items_parent_go.transform;
            Assert.Equal(1, items.childCount);
            Assert.Matches("^577 使用了 8\\d\\d毫秒$", items.GetChild(0).GetComponent<UnityEngine.UI.Text>().text);
            p.setShowList();
            Assert.False(p.scroll_go.activeSelf);
            DateTimeUtil.timeDifference = 9800;
            p.setAddSandID(577);
            p.setShowList();
            Assert.Equal(1, items.childCount);
            Assert.Matches("^577 使用了 -9\\d\\d\\d毫秒$", items.GetChild(0).GetComponent<UnityEngine.UI.Text>().text);
        }
        finally
        {
            DateTimeUtil.timeDifference = 0;
        }
    }
}
