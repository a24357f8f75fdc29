namespace Platform.Net
{
    /// <summary>
    ///     连接类型，对应GlobalData中的服务器
    /// </summary>
    public enum SocketType
    {
        /// <summary>
        /// Used as the key in NetMgr.ConnentionDic, so each value has at most one live connection.
        /// </summary>
        Login, //登陆服务器
        Hall, //大厅服务器
        Match //兑换服务器
    }
}
