/*
 * Keeps at most one open SocketConnection per SocketType in a lazily created singleton. Connect
 * closes and drops any existing connection of the same type before opening the new one, and Close
 * or OnDisable closes all of them and empties the dictionary.
 */
using System.Collections.Generic;

namespace Platform.Net
{
    /// <summary>
    ///     网络连接管理
    /// </summary>
    public class NetMgr
    {
        private static NetMgr instance;

        public static NetMgr Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new NetMgr();
                }
                return instance;
            }
        }

        public Dictionary<SocketType, SocketConnection> ConnentionDic = new Dictionary<SocketType, SocketConnection>();

        /// <summary>
        ///     打开连接，同类型的旧连接先关闭
        /// </summary>
        public SocketConnection Connect(SocketType socketType, string ip, int port)
        {
            // The old connection is dropped even when the new connect then fails, which leaves
            // that type with no entry.
            if (ConnentionDic.ContainsKey(socketType))
            {
                ConnentionDic[socketType].Close();
                ConnentionDic.Remove(socketType);
            }

            SocketConnection connection = new SocketConnection(socketType);
            // A failed connect returns null and stores nothing.
            if (!connection.Connect(ip, port))
            {
                return null;
            }
            ConnentionDic.Add(socketType, connection);
            return connection;
        }

        public void Close()
        {
            foreach (SocketConnection connection in ConnentionDic.Values)
            {
                connection.Close();
            }
            ConnentionDic.Clear();
        }

        public void OnDisable()
        {
            Close();
        }
    }
}
