/*
 * Speaks a length-prefixed, big-endian TCP framing. Connect opens the socket and starts a
 * background reader. SendBuff builds one frame and writes it on the caller's thread. ReadLoop
 * reads the length, then the rest of the frame, decodes the 10-byte header and enqueues a
 * ReciveMsgVO on GameMgr.Instance.ReciveMsgPool. Close sets the volatile closed flag and closes
 * the client, which ends the reader's blocking read. A send failure logs and closes the
 * connection.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;

namespace Platform.Net
{
    /// <summary>
    ///     TCP连接。一帧(两个方向相同, 整数均为大端):
    ///     int32 长度(其后字节数) | int32 channel | int16 cchild | int32 type | 消息体
    /// </summary>
    public class SocketConnection
    {
        /// <summary>
        /// Header bytes after the length prefix: channel 4, cchild 2, type 4.
        /// </summary>
        private const int HeadLength = 10;

        public SocketType socketType;

        private TcpClient client;
        private NetworkStream stream;
        private Thread readThread;
        /// <summary>
        /// Volatile because the reader thread polls it while Close sets it from another thread.
        /// </summary>
        private volatile bool closed;

        public SocketConnection(SocketType socketType)
        {
            this.socketType = socketType;
        }

        public bool Connect(string ip, int port)
        {
            try
            {
                client = new TcpClient();
                client.Connect(ip, port);
                stream = client.GetStream();
            }
            catch (Exception e)
            {
                Debug.LogError("connect " + socketType + " " + ip + ":" + port + " failed:" + e.Message);
                client.Close();
                return false;
            }

            // The reader starts only after a successful connect, so stream is set before ReadLoop
            // uses it.
            readThread = new Thread(ReadLoop);
            readThread.IsBackground = true;
            readThread.Start();
            return true;
        }

        public void SendBuff(int channel, short cchild, int type, object tbuff, bool offCheckTimeOut)
        {
            if (closed)
            {
                return;
            }

            // Lua 发来的消息体是字符串
            byte[] body = tbuff is string ? Encoding.UTF8.GetBytes((string)tbuff) : tbuff as byte[];
            // A null or non-byte[] body sends a frame with an empty body.
            if (body == null)
            {
                body = new byte[0];
            }

            // Example: a 3-byte body gives a 17-byte frame whose length field is 13, that is 10
            // header bytes plus 3 body bytes.
            byte[] frame = new byte[4 + HeadLength + body.Length];
            WriteInt(frame, 0, HeadLength + body.Length);
            WriteInt(frame, 4, channel);
            // cchild goes out big-endian; 0x0102 becomes bytes 0x01, 0x02.
            frame[8] = (byte)(cchild >> 8);
            frame[9] = (byte)cchild;
            WriteInt(frame, 10, type);
            Buffer.BlockCopy(body, 0, frame, 4 + HeadLength, body.Length);

            try
            {
                stream.Write(frame, 0, frame.Length);
            }
            catch (Exception e)
            {
                Debug.LogError("send " + socketType + " failed:" + e.Message);
                // After a write failure, later SendBuff calls return early on the closed flag.
                Close();
            }
        }

        void ReadLoop()
        {
            byte[] lengthBytes = new byte[4];
            try
            {
                // If the stream ends cleanly before a length prefix, the loop ends without
                // logging.
                while (!closed && ReadFull(lengthBytes))
                {
                    int length = ReadInt(lengthBytes, 0);
                    // The length covers header plus body, so anything below 10 cannot hold the
                    // header. The exception is caught below and ends the reader.
                    if (length < HeadLength)
                    {
                        throw new IOException("bad frame length:" + length);
                    }
                    byte[] data = new byte[length];
                    // A stream that ends mid-frame stops reading, and the partial frame is not
                    // enqueued.
                    if (!ReadFull(data))
                    {
                        break;
                    }

                    ReciveMsgVO msg = new ReciveMsgVO();
                    msg.channel = ReadInt(data, 0);
                    // Offsets here are 4 less than in SendBuff because the length prefix was read
                    // into its own buffer.
                    msg.cchild = (short)((data[4] << 8) | data[5]);
                    msg.type = ReadInt(data, 6);
                    msg.bytes = new byte[length - HeadLength];
                    Buffer.BlockCopy(data, HeadLength, msg.bytes, 0, msg.bytes.Length);

                    GameMgr gameMgr = GameMgr.Instance;
                    // With no GameMgr instance, the decoded message is dropped.
                    if (gameMgr != null)
                    {
                        gameMgr.ReciveMsgPool.Enqueue(msg);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors caused by Close tearing down the socket are not logged.
                if (!closed)
                {
                    Debug.LogError("recive " + socketType + " failed:" + e.Message);
                }
            }
        }

        bool ReadFull(byte[] buffer)
        {
            int offset = 0;
            while (offset < buffer.Length)
            {
                // Read may return fewer bytes than asked for, so this loops until the buffer is
                // full or the stream ends with 0.
                int count = stream.Read(buffer, offset, buffer.Length - offset);
                if (count <= 0)
                {
                    return false;
                }
                offset += count;
            }
            return true;
        }

        static void WriteInt(byte[] buffer, int offset, int value)
        {
            buffer[offset] = (byte)(value >> 24);
            buffer[offset + 1] = (byte)(value >> 16);
            buffer[offset + 2] = (byte)(value >> 8);
            buffer[offset + 3] = (byte)value;
        }

        static int ReadInt(byte[] buffer, int offset)
        {
            // Big-endian decode; a first byte of 0x80 or more gives a negative int, which the
            // length check in ReadLoop rejects.
            return (buffer[offset] << 24) | (buffer[offset + 1] << 16) | (buffer[offset + 2] << 8) | buffer[offset + 3];
        }

        public void Close()
        {
            if (closed)
            {
                return;
            }
            // The flag is set before closing the client, so the reader treats the exception this
            // causes as an expected shutdown.
            closed = true;
            client.Close();
        }
    }
}
