/*
 * Connects the game's NetworkManager and the NetTest screen to a local GameServer and checks what
 * Lua's Network.OnSocket receives. The recorder keeps a '|'-joined list of codes, with message 7
 * shown together with its string. Every test starts with StartWithRecorder, and Until polls the
 * list for up to 10 s because socket events arrive on later frames. Tests that change
 * AppConst.SocketPort or DateTimeUtil.timeDifference set them to 2012 and 0 afterwards, the values
 * the other tests expect.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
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

    /// <summary>
    /// Calls the recorder's Got through Lua; the first return value is the joined list.
    /// </summary>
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
        // The recorder gets 101 on connect, 103 after DisConnect, and 102 when a connect fails
        // because the server is gone.
        Assert.True(Until("101"));
        var buf = new ByteBuffer();
        buf.WriteShort(7);
        buf.WriteString("你好 echo");
        net.SendMessage(buf);
        // Message 7 comes back from the server with its UTF-8 string intact, read by the
        // recorder's ReadString.
        Assert.True(Until("101|7:你好 echo"));
        net.DisConnect();
        Assert.True(Until("|103"));
        Assert.Equal(0, net.getClientCount());
        server.Dispose();
        net.SendConnect();
        Assert.True(Until("|103|102"));
        Assert.Equal("101|7:你好 echo|103|102", Got());
        // Port 2012 is the one NetTest below connects to, so it is what the next test expects.
        AppConst.SocketPort = 2012;
    }

    [Fact]
    public void NetTestConnectsAndSendsMessage7ToPort2012()
    {
        using var server = new GameServer(2012);
        StartWithRecorder();
        new GameObject("NetTest").AddComponent<NetTest>();
        // Pressed before connecting; the first recorded event must still be 101.
        Host.PressButton("send message");
        World.Frames(1);
        Host.PressButton("connect");
        Assert.True(Until("101"));
        Host.PressButton("send message");
        Assert.True(Until("|7:"));
        // The package id is 1, so the earlier unconnected press did not use one; the random part
        // is 20 characters from A-Z and 1-9.
        Assert.Matches(@"^101\|7:client send package id = 1   random message:[A-Z1-9]{20}$", Got());
    }

    /// <summary>
    /// Returns the number in the pattern's first group, failing with the text shown when it does
    /// not match.
    /// </summary>
    static long Ms(string text, string pattern)
    {
        var m = Regex.Match(text, pattern);
        Assert.True(m.Success, text);
        return long.Parse(m.Groups[1].Value);
    }

    [Fact]
    public void SocketPanelShowsHeartbeatGapAndSlowRequestsFromTheSocketTraffic()
    {
        using var server = new GameServer();
        var net = StartWithRecorder();
        var p = WarnShowSocketPanel.Instance;
        var t = p.showTextList;
        World.Frames(1);
        Assert.Equal("socket 已断开", t[0].text);
        AppConst.SocketPort = server.Port;
        // Sends id, lets the panel's clock (DateTimeUtil: now plus the server time difference) move on
        // by delay ms once it is sent, then runs until its echo was handed on.
        void Exchange(int id, long delay)
        {
            int Echoes() => Got().Split('|').Count(c => c == id.ToString());
            int echoes = Echoes();
            var buf = new ByteBuffer();
            buf.WriteShort((ushort)id);
            net.SendMessage(buf);
            World.Frames(1);
            // The clock jumps only after a frame, so the delay falls between the send and the
            // echo.
            DateTimeUtil.timeDifference += delay;
            Assert.True(World.Until(() => Echoes() > echoes, 10));
        }
        try
        {
            DateTimeUtil.timeDifference = 0;
            net.SendConnect();
            Assert.True(Until("101"));
            Assert.Equal("socket 链接中", t[0].text);
            Exchange(622, 0);
            // A 5 s gap between two 622 messages shows as the heartbeat gap on the second line;
            // the range allows for real time passing.
            DateTimeUtil.timeDifference += 5000;
            Exchange(622, 0);
            Assert.InRange(Ms(t[1].text, "^心跳请求 (\\d+) 毫秒$"), 5000, 6000);
            string before = t[2].text;
            // Message 581 is answered at once, so the third line keeps its earlier text.
            Exchange(581, 0);
            Assert.Equal(before, t[2].text);                    // a fast request is not shown
            // With 800 ms added between send and echo, the slow request appears on the third line
            // with a time of at least 800.
            Exchange(578, 800);
            Assert.InRange(Ms(t[2].text, "^code =577用时 (\\d+) 豪秒$"), 800, 1800);

            // setShowList rebuilds the list; it then holds two rows, the second for the slow
            // request.
            p.setShowList();
            var items = p.items_parent_go.transform;
            Assert.Equal(2, items.childCount);
            Assert.InRange(Ms(items.GetChild(1).GetComponent<UnityEngine.UI.Text>().text, "^577 使用了 (\\d+)毫秒$"), 800, 1800);
        }
        finally
        {
            DateTimeUtil.timeDifference = 0;
            AppConst.SocketPort = 2012;
        }
    }
}
