/*
 * Holds one outgoing message as six public mutable fields. The full constructor assigns its six
 * arguments to the fields with the same names, while the empty constructor leaves every field at
 * its default value.
 */
namespace Platform.Net
{
    /// <summary>
    ///     发的消息
    /// </summary>
    public class SendMsgVO
    {
        public SendMsgVO()
        {
        }

        public SendMsgVO(int channel, short cchild, int type, object tbuff, bool offCheckTimeOut,
            SocketType socketType)
        {
            this.channel = channel;
            this.cchild = cchild;
            this.type = type;
            this.tbuff = tbuff;
            this.offCheckTimeOut = offCheckTimeOut;
            this.socketType = socketType;
        }

        public int channel;
        public short cchild;
        public int type;
        public object tbuff;
        public bool offCheckTimeOut; //关闭自动检查重发
        public SocketType socketType;
    }
}
