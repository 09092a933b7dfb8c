namespace RenvoNor
{
    public class SocketClient
    {
        /// <summary>
        /// Which server a socket talks to: the farm game server or the chat room.
        /// </summary>
        public enum TcpInterlinkageType
        {
            Interlinkage_Farm = 0,
            Interlinkage_ChatRoom = 1,
        }
    }
}
