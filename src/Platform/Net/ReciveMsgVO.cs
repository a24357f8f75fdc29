namespace Platform.Net
{
    /// <summary>
    ///     收到的消息
    /// </summary>
    public class ReciveMsgVO
    {
        /// <summary>
        ///     网络频道
        /// </summary>
        public int channel;

        public short cchild;
        /// <summary>
        /// Stays null until assigned; this class sets no defaults.
        /// </summary>
        public byte[] bytes;
        public int type;
    }
}
