/*
 * Manual socket test driven by two IMGUI buttons. "connect" starts a SocketClientSync connection
 * to port 2012 at the address set in Start, resets the counter and enables ticking, and "send
 * message" builds one packet per press. Update then ticks the client each frame and adds the frame
 * time to timeSpend.
 */
using UnityEngine;
using LuaInterface;
using RenvoNor;
using System;
using System.Text;
using LuaFramework;

public class NetTest : MonoBehaviour
{
    int maxcount = 1000000;    //发送的总次数
    StringBuilder sb = new StringBuilder(100);

    char[] CharArray = new char[]
    {
        'A','B','C','D','E','F','G','H','J','K','L','M','N','O','P','Q','R','S','T','U','V','W','X','Y','Z',
            '1','2','3','4','5','6','7','8','9'
    };

    SocketClientSync mSocketClient;
    bool bready = false;
    int count = 0;
    float timeSpend = 0.0f;

    void Start()
    {
        AppConst.SocketAddress = "127.0.0.1";
        AppConst.SocketPort = 2012;
        mSocketClient = new SocketClientSync();
    }


    // Update is called once per frame
    void Update()
    {
        // Ticking stops once count reaches maxcount, and only a new connect resets count to 0.
        if (!bready || count >= maxcount)
            return;

        mSocketClient.Tick();
        timeSpend += Time.deltaTime;
    }

    void OnGUI()
    {
        GUILayout.BeginHorizontal();
        if (GUILayout.Button("connect", GUILayout.Height(300), GUILayout.Width(300)))
        {
            mSocketClient.SendConnect(AppConst.SocketAddress, 2012);
            bready = true;
            count = 0;
        }

        GUILayout.Space(20);

        if (GUILayout.Button("send message", GUILayout.Height(300), GUILayout.Width(300)))
        {
            SendOneMessage();
        }

        GUILayout.EndHorizontal();
    }

    void SendOneMessage()
    {
        // Without a connection nothing is counted or built.
        if (!mSocketClient.GetConnect())
            return;

        sb.Clear();
        count++;
        sb.Append("client send package id = ");
        sb.Append(count);
        sb.Append("   random message:");
        for (int j = 0; j < 20; j++)
        {
            int random = UnityEngine.Random.Range(0, CharArray.Length);
            sb.Append(CharArray[random]);
        }

        ushort msgid = 7;


        // Packet layout: the ushort id 7 first, then the text through WriteString, e.g. "client
        // send package id = 3   random message:" followed by 20 characters drawn from CharArray.
        ByteBuffer buf = new ByteBuffer();
        buf.WriteShort(msgid);
        buf.WriteString(sb.ToString());
        mSocketClient.SendMessage(buf);
    }
}
