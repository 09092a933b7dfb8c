using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using LuaFramework;

namespace RenvoNor
{
    /// <summary>
    /// Game socket. A packet is a 2-byte big-endian body length, then the body: a 2-byte message id
    /// and the message. Connecting and reading run on a background thread; what arrives waits in a
    /// queue until Tick (main thread) hands it to NetworkManager.AddEvent. The id of each message
    /// sent and handed on goes to the socket timing panel when one is present.
    /// </summary>
    public class SocketClientSync
    {
        public SocketClient.TcpInterlinkageType tcpType = SocketClient.TcpInterlinkageType.Interlinkage_Farm;

        readonly object sync = new object();
        readonly ConcurrentQueue<KeyValuePair<int, byte[]>> events = new ConcurrentQueue<KeyValuePair<int, byte[]>>();
        TcpClient client = null;
        volatile bool connected = false;

        public SocketClientSync()
        {
        }

        /// <summary>
        /// Starts connecting and returns at once; Connect or Exception follows through Tick.
        /// An earlier connection is closed first.
        /// </summary>
        public void SendConnect(string host, int port)
        {
            TcpClient c = new TcpClient();
            c.NoDelay = true;
            Drop(c);
            Thread thread = new Thread(() => Run(c, host, port));
            thread.IsBackground = true;
            thread.Name = "Socket " + tcpType;
            thread.Start();
        }

        /// <summary>
        /// True while connected, and also while connection news waits for Tick: NetworkManager
        /// ticks a socket only when this is true.
        /// </summary>
        public bool GetConnect()
        {
            return connected || !events.IsEmpty;
        }

        public void SendMessage(ByteBuffer buffer)
        {
            TcpClient c = client;
            if (!connected || c == null || buffer == null)
                return;
            byte[] body = buffer.ToBytes();
            byte[] packet = new byte[body.Length + 2];
            packet[0] = (byte)(body.Length >> 8);
            packet[1] = (byte)body.Length;
            Buffer.BlockCopy(body, 0, packet, 2, body.Length);
            try
            {
                c.GetStream().Write(packet, 0, packet.Length);
                if (WarnShowSocketPanel.m_instance != null && body.Length >= 2)
                    WarnShowSocketPanel.m_instance.setAddSandID(body[0] << 8 | body[1]);
            }
            catch (Exception)
            {
                Lost(c, Protocal.Exception);
            }
        }

        public void Tick()
        {
            KeyValuePair<int, byte[]> e;
            while (events.TryDequeue(out e))
            {
                if (e.Value != null && WarnShowSocketPanel.m_instance != null)
                    WarnShowSocketPanel.m_instance.setAddReturnSocket(e.Key);
                NetworkManager.AddEvent(e.Key, e.Value == null ? new ByteBuffer() : new ByteBuffer(e.Value));
            }
        }

        /// <summary>
        /// Closes the connection; a Disconnect event follows if it was connected.
        /// </summary>
        public void Close()
        {
            Drop(null);
        }

        /// <summary>
        /// Closes without events and forgets the undelivered ones.
        /// </summary>
        public void OnRemove()
        {
            lock (sync)
            {
                if (client != null) client.Close();
                client = null;
                connected = false;
                events.Clear();
            }
        }

        void Drop(TcpClient next)
        {
            lock (sync)
            {
                if (client != null) client.Close();
                if (connected) events.Enqueue(new KeyValuePair<int, byte[]>(Protocal.Disconnect, null));
                client = next;
                connected = false;
            }
        }

        // Ends the connection c if it is still the current one, with the given event.
        void Lost(TcpClient c, int evt)
        {
            lock (sync)
            {
                if (client != c) return;
                c.Close();
                client = null;
                connected = false;
                events.Enqueue(new KeyValuePair<int, byte[]>(evt, null));
            }
        }

        void Run(TcpClient c, string host, int port)
        {
            NetworkStream stream;
            try
            {
                c.Connect(host, port);
                stream = c.GetStream();
            }
            catch (Exception)
            {
                Lost(c, Protocal.Exception);
                return;
            }
            lock (sync)
            {
                if (client != c) return;
                connected = true;
                events.Enqueue(new KeyValuePair<int, byte[]>(Protocal.Connect, null));
            }
            byte[] head = new byte[2];
            try
            {
                while (true)
                {
                    stream.ReadExactly(head, 0, 2);
                    byte[] body = new byte[head[0] << 8 | head[1]];
                    stream.ReadExactly(body, 0, body.Length);
                    if (body.Length < 2) continue;
                    byte[] rest = new byte[body.Length - 2];
                    Buffer.BlockCopy(body, 2, rest, 0, rest.Length);
                    lock (sync)
                    {
                        if (client != c) return;
                        events.Enqueue(new KeyValuePair<int, byte[]>(body[0] << 8 | body[1], rest));
                    }
                }
            }
            catch (EndOfStreamException)
            {
                Lost(c, Protocal.Disconnect);
            }
            catch (Exception)
            {
                Lost(c, Protocal.Exception);
            }
        }
    }
}
