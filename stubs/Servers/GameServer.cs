// Stand-in for the game's socket server: a loopback TCP server that echoes each packet (2-byte big-endian length + body) to its sender.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Servers
{
    public class GameServer : IDisposable
    {
        readonly TcpListener listener;
        readonly List<TcpClient> clients = new List<TcpClient>();

        public int Port { get; }

        public GameServer(int port = 0)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Start(Accept);
        }

        static void Start(ThreadStart run)
        {
            Thread thread = new Thread(run);
            thread.IsBackground = true;
            thread.Start();
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    lock (clients) clients.Add(c);
                    Start(() => Echo(c));
                }
            }
            catch (Exception)
            {
            }
        }

        static void Echo(TcpClient c)
        {
            try
            {
                NetworkStream stream = c.GetStream();
                byte[] head = new byte[2];
                while (true)
                {
                    stream.ReadExactly(head, 0, 2);
                    byte[] packet = new byte[2 + (head[0] << 8 | head[1])];
                    head.CopyTo(packet, 0);
                    stream.ReadExactly(packet, 2, packet.Length - 2);
                    stream.Write(packet, 0, packet.Length);
                }
            }
            catch (Exception)
            {
            }
            c.Close();
        }

        public void Dispose()
        {
            listener.Stop();
            lock (clients)
            {
                foreach (TcpClient c in clients) c.Close();
                clients.Clear();
            }
        }
    }
}
