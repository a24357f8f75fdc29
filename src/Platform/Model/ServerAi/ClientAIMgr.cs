/*
 * Loops sent messages back to the client. SendBuff builds a ReciveMsgVO from the channel, type and
 * body and enqueues it on GameMgr.Instance.ReciveMsgPool as if it had been received. Instance
 * creates the component on a new GameObject, kept across scene loads, the first time it is read.
 */
using System.Text;
using Platform.Net;
using UnityEngine;

namespace Platform.Model.ServerAi
{
    /// <summary>
    ///     本地服务器模式(LoginServer为127.0.0.1时)，收到的消息原样回给客户端
    /// </summary>
    public class ClientAIMgr : MonoBehaviour
    {
        private static ClientAIMgr instance;

        public static ClientAIMgr Instance
        {
            get
            {
                if (instance == null)
                {
                    GameObject go = new GameObject("ClientAIMgr");
                    DontDestroyOnLoad(go);
                    instance = go.AddComponent<ClientAIMgr>();
                }
                return instance;
            }
        }

        public void SendBuff(int channel, int type, object tbuff)
        {
            ReciveMsgVO msg = new ReciveMsgVO();
            msg.channel = channel;
            msg.type = type;
            // A string body is encoded as UTF-8; a body that is neither a string nor a byte[]
            // leaves bytes null, and cchild keeps its default.
            msg.bytes = tbuff is string ? Encoding.UTF8.GetBytes((string)tbuff) : tbuff as byte[];
            GameMgr.Instance.ReciveMsgPool.Enqueue(msg);
        }

        public void ShowSendMsgLog(int channel, object tbuff)
        {
            byte[] bytes = tbuff as byte[];
            // A string body logs length 0, since only a byte[] is measured.
            Debug.Log("send message! 消息号:" + channel + " 长度:" + (bytes == null ? 0 : bytes.Length));
        }

        public void ShowMsgLog(string msg)
        {
            Debug.Log(msg);
        }
    }
}
