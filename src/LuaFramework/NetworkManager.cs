/*
 * Keeps two socket clients, one for the farm connection and one for chat, each created on first
 * access, and drives them from Unity's frame loop. Callers queue buffers with SendMessage or
 * SendChatMessage, and LateUpdate sends at most one buffer from each queue per frame, discarding
 * it when that socket is not connected. AddEvent is static and queues incoming events; Update
 * dispatches them all through the facade and then ticks each connected socket. OnInit and Unload
 * forward to the Lua Network module.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RenvoNor;
using System;
using System.Net;
using System.Net.Sockets;

namespace LuaFramework
{
    public class NetworkManager : Manager
    {
        private RenvoNor.SocketClientSync socket;
        private RenvoNor.SocketClientSync Chatsocket;

        Queue sendQueuedata = new Queue();
        Queue sendChatQueuedata = new Queue();
        static readonly object m_lockObject = new object();
        /// <summary>
        /// Static, so AddEvent needs no instance; Update drains it completely every frame.
        /// </summary>
        static Queue<KeyValuePair<int, ByteBuffer>> mEvents = new Queue<KeyValuePair<int, ByteBuffer>>();

        /// <summary>
        /// Created on first access with the farm connection type; ChatSocketClient does the same
        /// with the chat room type.
        /// </summary>
        RenvoNor.SocketClientSync socketClient
        {
            get
            {
                if (socket == null)
                {
                    socket = new RenvoNor.SocketClientSync();
                    socket.tcpType = SocketClient.TcpInterlinkageType.Interlinkage_Farm;
                }
                return socket;
            }
        }

        RenvoNor.SocketClientSync ChatSocketClient
        {
            get
            {
                if (Chatsocket == null)
                {
                    Chatsocket = new RenvoNor.SocketClientSync();
                    Chatsocket.tcpType = SocketClient.TcpInterlinkageType.Interlinkage_ChatRoom;
                }
                return Chatsocket;
            }
        }



        /// <summary>
        /// 初始化
        /// </summary>
        void Awake()
        {
            Init();
        }

        /// <summary>
        /// At most one buffer per queue each frame: three queued buffers take three frames. A
        /// buffer dequeued while its socket is disconnected is dropped, not kept.
        /// </summary>
        private void LateUpdate()
        {
            if (sendQueuedata.Count > 0)
            {
                if (getClientCount() == 1)
                {
                    socketClient.SendMessage(sendQueuedata.Dequeue() as ByteBuffer);
                }
                else
                {
                    sendQueuedata.Dequeue();
                }
            }
            if (sendChatQueuedata.Count > 0)
            {
                if (getChatClientCount() == 1)
                {
                    ChatSocketClient.SendMessage(sendChatQueuedata.Dequeue() as ByteBuffer);
                }
                else
                {
                    sendChatQueuedata.Dequeue();
                }
            }
        }





        void Init()
        {

        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void OnInit()
        {
            // Runs the Start function of the Lua Network module through CallMethod.
            CallMethod("Start");
        }

        /// <summary>
        /// 卸载
        /// </summary>
        public void Unload()
        {
            CallMethod("Unload");
        }

        /// <summary>
        /// 执行Lua方法
        /// </summary>
        public object[] CallMethod(string func, params object[] args)
        {
            return Util.CallMethod("Network", func, args);
        }

        public static void AddEvent(int _event, ByteBuffer data)
        {
            mEvents.Enqueue(new KeyValuePair<int, ByteBuffer>(_event, data));
        }

        void Update()
        {
            if (mEvents.Count > 0)
            {
                while (mEvents.Count > 0)
                {
                    KeyValuePair<int, ByteBuffer> _event = mEvents.Dequeue();
                    // Each event reaches the facade as a KeyValuePair under the "DispatchMessage"
                    // command.
                    facade.SendMessageCommand("DispatchMessage", _event);
                }
            }

            // A socket is ticked only while it reports a connection.
            if (socketClient.GetConnect())
            {
                socket.Tick();
            }
            if (ChatSocketClient.GetConnect())
            {
                ChatSocketClient.Tick();
            }

        }

        /// <summary>
        /// 发送链接请求
        /// </summary>
        public void SendConnect()
        {
            // Connects the farm socket to AppConst.SocketAddress and AppConst.SocketPort.
            socketClient.SendConnect(AppConst.SocketAddress, AppConst.SocketPort);
        }

        public void DisConnect()
        {
            // Closes only when connected; an exception on close is logged as a warning, not
            // thrown.
            if (getClientCount() == 1)
            {
                try
                {
                    socketClient.Close();
                }
                catch (Exception e)
                {
                    Util.LogWarning("client close = " + e.Message);
                }
            }
        }

        public void SendChatConnect()
        {
        }

        public void DisChatConnect()
        {
            if (getChatClientCount() == 1)
            {
                try
                {
                    ChatSocketClient.Close();
                }
                catch (Exception e)
                {
                    Util.LogWarning("chat close = " + e.Message);
                }
            }
        }


        /// <summary>
        /// Returns 1 when the farm socket exists and is connected, otherwise 0, and is used as a
        /// connected flag.
        /// </summary>
        public int getClientCount()
        {
            if (socketClient != null && socketClient.GetConnect())
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        public int getChatClientCount()
        {
            if (ChatSocketClient != null && ChatSocketClient.GetConnect())
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        public void SendMessage(ByteBuffer buffer)
        {
            sendQueuedata.Enqueue(buffer);
        }

        public void SendChatMessage(ByteBuffer buffer)
        {
            sendChatQueuedata.Enqueue(buffer);
        }
        /// <summary>
        /// 当销毁时
        /// </summary>
        void OnDestroy()
        {
            // Both getters create their client if needed, so OnRemove is called on both even if a
            // socket was never used.
            socketClient.OnRemove();
            ChatSocketClient.OnRemove();
        }
    }
}
