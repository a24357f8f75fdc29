/*
 * Drives GameMgr's message plumbing end to end. Received messages queued on ReciveMsgPool are
 * dispatched on the next EngineHost frame to handlers keyed by channel and child id. Messages
 * queued on SendMsgPool are framed and written to the TCP connection NetMgr holds for their socket
 * type. A loopback TcpListener plays the server, so each test reads the exact bytes sent and
 * writes replies back. Other tests cover local server mode, a bad incoming frame, GameMgr teardown
 * closing connections, and a refused connect.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Platform.Net;
using SocketType = Platform.Net.SocketType;
using UnityEngine;
using Xunit;

public class NetTests
{
    /// <summary>
    /// Loops because NetworkStream.Read may return fewer bytes than asked for. A return of 0 means
    /// the peer closed, which fails the test with the count reached instead of spinning forever.
    /// </summary>
    static byte[] ReadExactly(NetworkStream stream, int count)
    {
        byte[] buffer = new byte[count];
        int offset = 0;
        while (offset < count)
        {
            int n = stream.Read(buffer, offset, count - offset);
            if (n <= 0) throw new Exception("closed after " + offset + " bytes");
            offset += n;
        }
        return buffer;
    }

    [Fact]
    public void ReceivedMessageReachesItsHandlerUntilRemoved()
    {
        GameMgr mgr = TestScene.Start();
        var got = new List<string>();
        GameMgr.MsgHandlerFun intHandler = b => got.Add("int:" + b[0]);
        mgr.AddMsgHandler(30201, 1, intHandler);
        // This channel is above int.MaxValue, so it is registered through the uint value, while
        // the queued message below carries it as an int.
        mgr.AddMsgHandler(3000000000u, 2, b => got.Add("uint:" + b[0]));

        mgr.ReciveMsgPool.Enqueue(new ReciveMsgVO { channel = 30201, cchild = 1, bytes = new byte[] { 1 } });
        // The unchecked cast wraps 3000000000 to -1294967296, and dispatch must still find the
        // handler registered with the uint value.
        mgr.ReciveMsgPool.Enqueue(new ReciveMsgVO { channel = unchecked((int)3000000000u), cchild = 2, bytes = new byte[] { 2 } });
        mgr.ReciveMsgPool.Enqueue(new ReciveMsgVO { channel = 30201, cchild = 3, bytes = new byte[] { 3 } });
        // One frame drains the whole queue. Both matching messages reach their handlers in queue
        // order, and child 3, which has no handler, is only logged.
        EngineHost.Frame();
        Assert.Equal(new[] { "int:1", "uint:2" }, got);
        Assert.True(TestScene.Logged("不存在命令:30201-3"));

        // Removal is given the same delegate instance that was added, which is why the int handler
        // is kept in a variable.
        mgr.RemoveMsgHandler(30201, 1, intHandler);
        mgr.ReciveMsgPool.Enqueue(new ReciveMsgVO { channel = 30201, cchild = 1, bytes = new byte[] { 4 } });
        EngineHost.Frame();
        // The count stays at 2 because the removed handler no longer runs.
        Assert.Equal(2, got.Count);
        Assert.True(TestScene.Logged("不存在命令:30201-1"));
    }

    const string SendFromLua = "CS.GameMgr.Instance.SendMsgPool:Enqueue(CS.Platform.Net.SendMsgVO(4011, 1, 2, 'lua-string', false, CS.Platform.Net.SocketType.Hall))";

    [Fact]
    public void SentMessageGoesOutAndReplyComesBackUntilClose()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        try
        {
            // TcpListener was given port 0, so the OS chose a free port, and it is read back here.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            GameMgr mgr = TestScene.Start();
            byte[] reply = null;
            mgr.AddMsgHandler(2002, 5, b => reply = b);
            // Connect returns null when the connection fails, as the last test shows.
            // AcceptTcpClient below takes this connection on the server side.
            Assert.NotNull(NetMgr.Instance.Connect(SocketType.Hall, "127.0.0.1", port));
            using TcpClient server = listener.AcceptTcpClient();
            NetworkStream stream = server.GetStream();
            // The five-second read timeout makes a missing frame fail the test instead of hanging
            // it.
            stream.ReadTimeout = 5000;

            mgr.SendMsgPool.Enqueue(new SendMsgVO(2002, 5, 1, new byte[] { 7, 8 }, false, SocketType.Hall));
            EngineHost.Frame();
            byte[] frame = ReadExactly(stream, 16);
            // The expected frame starts with a 4-byte big-endian length of 12, which counts the
            // bytes after it. Then come channel 2002 (0x07D2) in 4 bytes, child 5 in 2 bytes, the
            // third SendMsgVO argument 1 in 4 bytes, and the 2-byte body. The 10 head bytes plus 2
            // body bytes give the 12.
            Assert.Equal(new byte[] { 0, 0, 0, 12, 0, 0, 0x07, 0xD2, 0, 5, 0, 0, 0, 1, 7, 8 }, frame);

            // the reply arrives in two pieces
            stream.Write(frame, 0, 6);
            stream.Flush();
            // The pause after the first 6 bytes, which end inside the channel field, forces the
            // receiver to hold a partial frame until the rest arrives.
            Thread.Sleep(50);
            stream.Write(frame, 6, 10);
            // The echoed frame has channel 2002 and child 5, so it reaches the handler registered
            // above. RunUntil keeps running frames until it has been dispatched.
            Assert.True(EngineHost.RunUntil(() => reply != null));
            Assert.Equal(new byte[] { 7, 8 }, reply);

            // a Lua message's body is a Lua string
            mgr.luaenv.DoString(SendFromLua);
            EngineHost.Frame();
            // The Lua send uses the same layout. Length 20 is the 10 head bytes plus the 10 UTF-8
            // bytes of 'lua-string', and channel 4011 is 0x0FAB, followed by child 1 and third
            // field 2.
            Assert.Equal(new byte[] { 0, 0, 0, 20, 0, 0, 0x0F, 0xAB, 0, 1, 0, 0, 0, 2 }, ReadExactly(stream, 14));
            Assert.Equal("lua-string", System.Text.Encoding.UTF8.GetString(ReadExactly(stream, 10)));

            // No Match connection was opened, so this send cannot go out and is only logged.
            mgr.SendMsgPool.Enqueue(new SendMsgVO(2002, 5, 1, null, false, SocketType.Match));
            EngineHost.Frame();
            Assert.True(TestScene.Logged("send:Match"));

            // A frame with the B key down closes every connection and empties ConnentionDic.
            EngineHost.Frame(KeyCode.B);
            Assert.Empty(NetMgr.Instance.ConnentionDic);
            mgr.SendMsgPool.Enqueue(new SendMsgVO(2002, 5, 1, new byte[] { 9 }, false, SocketType.Hall));
            EngineHost.Frame();
            Assert.True(TestScene.Logged("send:Hall"));
            // Hall is closed, so the send is only logged, and the server side reads end of stream
            // instead of the byte 9.
            Assert.Equal(0, stream.Read(new byte[16], 0, 16));
        }
        finally
        {
            // Stopped in finally so the port is released even when an assertion fails.
            listener.Stop();
        }
    }

    [Fact]
    public void LocalServerModeAnswersThroughClientAIMgr()
    {
        GameMgr mgr = TestScene.Start();
        // A loopback login server selects local server mode, where a Login send is answered
        // without a socket and comes back to its own handler with the same body.
        GlobalData.LoginServer = "127.0.0.1";
        try
        {
            byte[] got = null;
            mgr.AddMsgHandler(10007, 0, b => got = b);
            mgr.SendMsgPool.Enqueue(new SendMsgVO(10007, 0, 1, new byte[] { 3 }, false, SocketType.Login));
            EngineHost.Frame();
            Assert.Equal(new byte[] { 3 }, got);
            Assert.True(TestScene.Logged("send message! 消息号:10007"));

            mgr.luaenv.DoString("CS.GameMgr.Instance:AddMsgHandler(4011, 0, function(bytes) got = bytes end)");
            mgr.luaenv.DoString(SendFromLua);
            EngineHost.Frame();
            // The Lua handler stored the body in a Lua global, and reading it back shows that a
            // body sent from Lua arrives in Lua as a string.
            Assert.Equal("lua-string", mgr.luaenv.DoString("return got")[0]);
        }
        finally
        {
            // GlobalData is static, so the loopback value is replaced in finally to keep local
            // server mode from outlasting this test.
            GlobalData.LoginServer = "203.0.113.20";
        }
    }

    [Fact]
    public void FailedConnectIsNotKeptAndDestroyClosesConnections()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        try
        {
            TestScene.Start();
            Assert.NotNull(NetMgr.Instance.Connect(SocketType.Login, "127.0.0.1", port));
            using TcpClient server = listener.AcceptTcpClient();
            NetworkStream stream = server.GetStream();
            stream.ReadTimeout = 5000;

            // a frame shorter than its head is refused and ends the reader
            stream.Write(new byte[] { 0, 0, 0, 2, 0, 0 }, 0, 6);
            // A length of 2 is less than the 10 head bytes that follow the length field. The frame
            // is therefore refused and logged, and no handler runs.
            Assert.True(EngineHost.RunUntil(() => TestScene.Logged("bad frame length:2")));

            // GameMgr.OnDestroy closes what is open
            EngineHost.Reset();
            Assert.Empty(NetMgr.Instance.ConnentionDic);
            // Read returning 0 shows the server side saw its socket closed.
            Assert.Equal(0, stream.Read(new byte[4], 0, 4));
        }
        finally
        {
            listener.Stop();
        }

        // The listener is stopped by now, so connecting to the same port is refused. Connect
        // returns null, logs the failure and leaves no Match entry behind.
        TestScene.Start();
        Assert.Null(NetMgr.Instance.Connect(SocketType.Match, "127.0.0.1", port));
        Assert.False(NetMgr.Instance.ConnentionDic.ContainsKey(SocketType.Match));
        Assert.True(TestScene.Logged("connect Match 127.0.0.1:" + port + " failed"));
    }
}
