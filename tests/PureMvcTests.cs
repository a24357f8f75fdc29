/*
 * Exercises the PureMVC facade the game uses. Proxies and mediators are registered by name on the
 * process-wide ApplicationFacade, and notifications reach only mediators whose
 * ListNotificationInterests contains their name. Registering or removing calls OnRegister or
 * OnRemove. The facade is a singleton shared by every test, so each test removes in finally what
 * it registered. Later tests check what GameMgr sends through the facade, such as WeChat login
 * data and pause state, and that Lua tables registered from xLua are wrapped in generated bridge
 * classes.
 */
using System.Collections.Generic;
using PureMVC.Interfaces;
using PureMVC.Patterns;
using UnityEngine;
using Xunit;

public class PureMvcTests
{
    /// <summary>
    /// Records every notification it is sent and counts OnRegister and OnRemove calls. Handler,
    /// when set, runs after the notification is recorded, which lets a test change the registry
    /// during dispatch.
    /// </summary>
    class RecordingMediator : IVelriniaMediator
    {
        public readonly List<INotification> Received = new List<INotification>();
        public System.Action Handler;
        public int Registered;
        public int Removed;
        readonly string name;
        readonly List<string> interests;

        public RecordingMediator(string name, params string[] interests)
        {
            this.name = name;
            // The interests are copied into a list that ListNotificationInterests returns as it
            // is.
            this.interests = new List<string>(interests);
        }

        public string MediatorName { get { return name; } }
        public object ViewComponent { get; set; }
        public List<string> ListNotificationInterests() { return interests; }
        public void HandleNotification(INotification notification) { Received.Add(notification); if (Handler != null) Handler(); }
        public void OnRegister() { Registered++; }
        public void OnRemove() { Removed++; }
    }

    /// <summary>
    /// Its Changed method sends TEST_PROXY_CHANGED with the given body and the type "update".
    /// </summary>
    class CountingProxy : Proxy
    {
        public int Registered;
        public int Removed;

        public CountingProxy(string name) : base(name) { }

        public override void OnRegister() { Registered++; }
        public override void OnRemove() { Removed++; }

        public void Changed(object body) { SendNotification("TEST_PROXY_CHANGED", body, "update"); }
    }

    /// <summary>
    /// Registers under the fixed name TEST_LISTENER, so callers remove that name when done, and a
    /// second Listen replaces the first.
    /// </summary>
    static RecordingMediator Listen(string notificationName)
    {
        var mediator = new RecordingMediator("TEST_LISTENER", notificationName);
        ApplicationFacade.Instance.RegisterMediator(mediator);
        return mediator;
    }

    [Fact]
    public void ProxyNotificationReachesOnlyInterestedMediators()
    {
        TestScene.Reset();
        var proxy = new CountingProxy("TEST_PROXY");
        // Both mediators share the OTHER interest, but only this one also lists
        // TEST_PROXY_CHANGED.
        var interested = new RecordingMediator("TEST_INTERESTED", "OTHER", "TEST_PROXY_CHANGED");
        var other = new RecordingMediator("TEST_OTHER", "OTHER");
        ApplicationFacade.Instance.RegisterProxy(proxy);
        ApplicationFacade.Instance.RegisterMediator(interested);
        ApplicationFacade.Instance.RegisterMediator(other);
        try
        {
            // The base Facade.Instance is the same object, so code going through either one sees a
            // single registry.
            Assert.Same(Facade.Instance, ApplicationFacade.Instance);
            var body = new object();
            ((CountingProxy)ApplicationFacade.Instance.RetrieveProxy("TEST_PROXY")).Changed(body);

            var note = Assert.Single(interested.Received);
            Assert.Equal("TEST_PROXY_CHANGED", note.Name);
            // The body arrives as the same reference, and the type passes through unchanged.
            Assert.Same(body, note.Body);
            Assert.Equal("update", note.Type);
            Assert.Empty(other.Received);
        }
        finally
        {
            ApplicationFacade.Instance.RemoveProxy("TEST_PROXY");
            ApplicationFacade.Instance.RemoveMediator("TEST_INTERESTED");
            ApplicationFacade.Instance.RemoveMediator("TEST_OTHER");
        }
    }

    [Fact]
    public void RegisterAndRemoveCallOnRegisterAndOnRemove()
    {
        TestScene.Reset();
        IFacade facade = ApplicationFacade.Instance;
        var mediator = new RecordingMediator("TEST_MEDIATOR", "TEST_NOTE");
        var proxy = new CountingProxy("TEST_PROXY");

        facade.RegisterMediator(mediator);
        facade.RegisterProxy(proxy);
        // Each registration calls OnRegister exactly once.
        Assert.Equal(1, mediator.Registered);
        Assert.Equal(1, proxy.Registered);
        Assert.Same(mediator, facade.RetrieveMediator("TEST_MEDIATOR"));
        Assert.True(facade.HasProxy("TEST_PROXY"));

        Assert.Same(mediator, facade.RemoveMediator("TEST_MEDIATOR"));
        Assert.Same(proxy, facade.RemoveProxy("TEST_PROXY"));
        // Removal returns the removed object and calls its OnRemove once.
        Assert.Equal(1, mediator.Removed);
        Assert.Equal(1, proxy.Removed);
        Assert.False(facade.HasMediator("TEST_MEDIATOR"));
        Assert.Null(facade.RetrieveProxy("TEST_PROXY"));
        // Removing a name that is no longer registered returns null instead of throwing.
        Assert.Null(facade.RemoveMediator("TEST_MEDIATOR"));

        facade.SendNotification("TEST_NOTE");
        // A removed mediator is also dropped from notification routing.
        Assert.Empty(mediator.Received);
    }

    [Fact]
    public void RegisteringANameAgainReplacesTheOldOne()
    {
        TestScene.Reset();
        var first = new RecordingMediator("TEST_MEDIATOR", "TEST_NOTE");
        var second = new RecordingMediator("TEST_MEDIATOR", "TEST_NOTE");
        ApplicationFacade.Instance.RegisterMediator(first);
        ApplicationFacade.Instance.RegisterMediator(second);
        try
        {
            // Registering a second mediator under a taken name removes the first and calls its
            // OnRemove, and the first no longer hears TEST_NOTE.
            Assert.Equal(1, first.Removed);
            Assert.Same(second, ApplicationFacade.Instance.RetrieveMediator("TEST_MEDIATOR"));
            ApplicationFacade.Instance.SendNotification("TEST_NOTE", 7);
            Assert.Empty(first.Received);
            // A notification sent with only a body delivers the boxed 7 as that body.
            Assert.Equal(7, Assert.Single(second.Received).Body);

            // two data-handler names from the registry keep two handlers
            var f110 = new CountingProxy(Proxys.F110_PROXY);
            var f111 = new CountingProxy(Proxys.F111_PROXY);
            ApplicationFacade.Instance.RegisterProxy(f110);
            ApplicationFacade.Instance.RegisterProxy(f111);
            // The two registry names differ, so the second registration replaces nothing.
            Assert.Equal(0, f110.Removed);
            Assert.Same(f110, ApplicationFacade.Instance.RetrieveProxy(Proxys.F110_PROXY));
            Assert.Same(f111, ApplicationFacade.Instance.RetrieveProxy(Proxys.F111_PROXY));
        }
        finally
        {
            ApplicationFacade.Instance.RemoveMediator("TEST_MEDIATOR");
            ApplicationFacade.Instance.RemoveProxy(Proxys.F110_PROXY);
            ApplicationFacade.Instance.RemoveProxy(Proxys.F111_PROXY);
        }
    }

    [Fact]
    public void HandlerMayRegisterAndRemoveMediatorsWhileNotificationIsSent()
    {
        TestScene.Reset();
        var handler = new RecordingMediator("TEST_HANDLER", "TEST_NOTE");
        var added = new RecordingMediator("TEST_ADDED", "TEST_NOTE");
        // On its first notification the handler removes itself and registers another mediator for
        // the same note.
        handler.Handler = () =>
        {
            ApplicationFacade.Instance.RemoveMediator("TEST_HANDLER");
            ApplicationFacade.Instance.RegisterMediator(added);
        };
        ApplicationFacade.Instance.RegisterMediator(handler);
        try
        {
            ApplicationFacade.Instance.SendNotification("TEST_NOTE");
            Assert.Single(handler.Received);
            // The mediator added during dispatch does not receive the notification already being
            // sent.
            Assert.Empty(added.Received);

            ApplicationFacade.Instance.SendNotification("TEST_NOTE");
            // On the next send the removed handler hears nothing, and the added one hears it once.
            Assert.Single(handler.Received);
            Assert.Single(added.Received);
        }
        finally
        {
            ApplicationFacade.Instance.RemoveMediator("TEST_ADDED");
        }
    }

    [Fact]
    public void WeChatLoginAndUKeySendUserInfo()
    {
        var mgr = TestScene.Start();
        var mediator = Listen("MEDI_LOGIN_WXLOGINSUCCEED");
        try
        {
            // onWeChatLogin parses the JSON into a WXUserInfo, including the privilege array as a
            // list, and sends it as the body of MEDI_LOGIN_WXLOGINSUCCEED.
            mgr.onWeChatLogin("{\"openid\":\"o-1\",\"nickname\":\"nick\",\"city\":\"c\",\"privilege\":[\"p1\",\"p2\"],\"unionid\":\"u-1\"}");
            var info = Assert.IsType<WXUserInfo>(Assert.Single(mediator.Received).Body);
            Assert.Equal("o-1", info.openid);
            Assert.Equal("nick", info.nickname);
            Assert.Equal("c", info.city);
            Assert.Equal(new List<string> { "p1", "p2" }, info.privilege);
            Assert.Equal("u-1", info.unionid);

            // A frame with the U key down sends the same notification with a WXUserInfo whose
            // fields are unset.
            EngineHost.Frame(KeyCode.U);
            Assert.Equal(2, mediator.Received.Count);
            var empty = Assert.IsType<WXUserInfo>(mediator.Received[1].Body);
            Assert.Null(empty.openid);
        }
        finally
        {
            ApplicationFacade.Instance.RemoveMediator("TEST_LISTENER");
        }
    }

    [Fact]
    public void PauseIsSentAndDestroyRemovesGameMgrMediator()
    {
        var mgr = TestScene.Start();
        var mediator = Listen("COMM_GAMEMGR_PAUSE");
        try
        {
            // A started GameMgr has registered GAMEMGR_MEDIATOR with itself as view component.
            Assert.Same(mgr, ApplicationFacade.Instance.RetrieveMediator("GAMEMGR_MEDIATOR").ViewComponent);
            EngineHost.Pause(true);
            EngineHost.Pause(false);
            // Each pause change sends COMM_GAMEMGR_PAUSE with the boxed pause flag as body, in
            // order.
            Assert.Equal(new object[] { true, false }, mediator.Received.ConvertAll(n => n.Body));

            Object.Destroy(mgr.gameObject);
            // Object.Destroy takes effect at the end of the frame, so one frame runs before the
            // mediator is checked as removed.
            EngineHost.Frame();
            Assert.False(ApplicationFacade.Instance.HasMediator("GAMEMGR_MEDIATOR"));

            // a new GameMgr registers its mediator again
            mgr = TestScene.Start();
            Assert.Same(mgr, ApplicationFacade.Instance.RetrieveMediator("GAMEMGR_MEDIATOR").ViewComponent);
        }
        finally
        {
            ApplicationFacade.Instance.RemoveMediator("TEST_LISTENER");
        }
    }

    [Fact]
    public void LuaMediatorAndProxyAreCalledThroughTheirBridges()
    {
        var mgr = TestScene.Start();
        // The Lua tables supply the mediator and proxy members as fields and methods. Passing them
        // to the C# facade wraps each one in a generated bridge.
        mgr.luaenv.DoString(@"
            local log = CS.UnityEngine.Debug.Log
            local m = { MediatorName = 'LUA_MEDIATOR' }
            function m:ListNotificationInterests() return { 'LUA_NOTE' } end
            function m:HandleNotification(n) log('lua heard ' .. n.Name .. ' ' .. n.Body .. ' ' .. n.Type) end
            function m:OnRegister() log('lua mediator registered') end
            function m:OnRemove() log('lua mediator removed') end
            CS.ApplicationFacade.Instance:RegisterMediator(m)

            local p = { ProxyName = 'LUA_PROXY', Data = 'lua data' }
            function p:OnRegister() log('lua proxy registered') end
            function p:OnRemove() log('lua proxy removed') end
            CS.ApplicationFacade.Instance:RegisterProxy(p)
        ");
        // The registry holds the bridge objects, whose calls go back into the Lua functions.
        Assert.IsType<XLua.CSObjectWrap.PureMVCInterfacesIVelriniaMediatorBridge>(ApplicationFacade.Instance.RetrieveMediator("LUA_MEDIATOR"));
        Assert.IsType<XLua.CSObjectWrap.PureMVCInterfacesIProxyBridge>(ApplicationFacade.Instance.RetrieveProxy("LUA_PROXY"));
        Assert.True(TestScene.Logged("lua mediator registered"));
        Assert.True(TestScene.Logged("lua proxy registered"));

        ApplicationFacade.Instance.SendNotification("LUA_NOTE", "body", "kind");
        ApplicationFacade.Instance.SendNotification("NOT_LUA_NOTE", "other", "kind");
        Assert.True(TestScene.Logged("lua heard LUA_NOTE body kind"));
        // NOT_LUA_NOTE is not in the Lua interest list, so the Lua handler never runs for it.
        Assert.False(TestScene.Logged("lua heard NOT_LUA_NOTE"));

        // Data is read through the bridge from the Lua table field.
        Assert.Equal("lua data", ApplicationFacade.Instance.RetrieveProxy("LUA_PROXY").Data);
        ApplicationFacade.Instance.RemoveProxy("LUA_PROXY");
        ApplicationFacade.Instance.RemoveMediator("LUA_MEDIATOR");
        Assert.True(TestScene.Logged("lua proxy removed"));
        Assert.True(TestScene.Logged("lua mediator removed"));
    }
}
