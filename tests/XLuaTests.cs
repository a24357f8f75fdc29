/*
 * Checks the Lua environment from the C# side. The areas covered are the MsgNoC2S enum wrap, the
 * bridges that expose a Lua table as a C# interface, GameMgr's script loaders and message
 * dispatch, and reflection access through the CS global. The bridge tests build a bare LuaEnv and
 * fetch tables through Bridge. The GameMgr tests write main.lua or a zip bundle first and then
 * call TestScene.Start(reset: false), so the manager loads what was prepared. Several tests finish
 * by asserting the Lua stack is empty, so no bridge call leaves values behind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using InvokeLua;
using Platform.Net;
using PureMVC.Interfaces;
using PureMVC.Patterns;
using UnityEngine;
using XLua;
using Xunit;

/// <summary>
/// The xLua stand-in through the generated wrap and bridges, GameMgr's loaders and its Lua message handlers.
/// </summary>
public class XLuaTests : IDisposable
{
    /// <summary>
    /// Set only by tests that build a bare LuaEnv; the GameMgr tests use mgr.luaenv, leaving this
    /// null so Dispose skips it.
    /// </summary>
    LuaEnv env;

    public XLuaTests()
    {
        // xUnit creates a new instance per test, so each test starts with fresh folders and engine
        // state.
        TestScene.Reset();
    }

    public void Dispose()
    {
        if (env != null) env.Dispose();
        EngineHost.Reset();
    }

    // global 'name' of the env as the given interface, as a generated bridge asks for it
    object Bridge(string name, Type type)
    {
        // Pushes the global, converts the stack top into the requested interface, and pops it in
        // finally so the stack stays balanced even when conversion throws; the GetTop checks
        // depend on that.
        var lua = KeraLua.Lua.FromIntPtr(env.L);
        lua.GetGlobal(name);
        try
        {
            return env.translator.GetObject(env.L, -1, type);
        }
        finally
        {
            lua.Pop(1);
        }
    }

    /// <summary>
    /// calc holds state and a method, and view records lifecycle calls. luaview inherits view's
    /// functions through __index and adds its own property functions. mediator and proxy carry the
    /// names and hooks of the PureMVC interfaces, while listMediator has only a name and interests.
    /// </summary>
    const string Tables = @"
        calc = { Mult = 3, Add = function(self, a, b) return a + b + self.Mult end }
        view = { calls = '' }
        for _, f in ipairs({ 'OnInit', 'OnShow', 'OnHide', 'OnDestroy', 'OnRegister', 'OnRemove', 'Update', 'FixedUpdate' }) do
            view[f] = function(self) self.calls = self.calls .. f .. ';' end
        end
        luaview = setmetatable({ calls = '', shown = false,
            isShow_get = function(self) return self.shown end,
            isShow_set = function(self, v) self.shown = v end,
            Parent_get = function(self) return 'PopUpUI' end }, { __index = view })
        mediator = { MediatorName = 'LUA_MEDIATOR',
            ListNotificationInterests = function(self) return { 'A', 'B' } end,
            HandleNotification = function(self, n) self.got = n.Name .. ':' .. n.Body .. ':' .. n.Type end }
        proxy = { ProxyName = 'LUA_PROXY', OnRegister = function(self) self.registered = true end }
        listMediator = { MediatorName = 'LUA_V', ListNotificationInterests = function(self) return { 'C' } end }
    ";

    [Fact]
    public void MsgNoC2SWrapGivesValuesAndCasts()
    {
        env = new LuaEnv();
        // __CastFrom takes a number or the exact member name: 102 and 'F102_C2S' give the same
        // value, and 'F11216_C2S' maps to 124.
        var ret = env.DoString(@"
            local M = CS.Platform.Net.MsgNoC2S
            return M.F102_C2S, M.__CastFrom(102) == M.F102_C2S, M.__CastFrom('F102_C2S') == M.__CastFrom(102),
                M.__CastFrom('F11216_C2S') == M.__CastFrom(124), M.F102_C2S == M.F103_C2S");
        Assert.Equal(new object[] { MsgNoC2S.F102_C2S, true, true, true, false }, ret);

        // Name lookup is case-sensitive, so the lowercase name is rejected.
        var unknown = Assert.Throws<LuaException>(() => env.DoString("CS.Platform.Net.MsgNoC2S.__CastFrom('f102_c2s')"));
        Assert.Contains("invalid string for Platform.Net.MsgNoC2S!", unknown.Message);
        // A table is neither number nor string, so it gets the type error.
        var wrongType = Assert.Throws<LuaException>(() => env.DoString("CS.Platform.Net.MsgNoC2S.__CastFrom({})"));
        Assert.Contains("invalid lua type for Platform.Net.MsgNoC2S! Expect number or string", wrongType.Message);
    }

    [Fact]
    public void BridgesForwardToTheLuaTable()
    {
        env = new LuaEnv();
        env.DoString(Tables);

        var calc = (ICalc)Bridge("calc", typeof(ICalc));
        // Add receives self, so 1 + 2 + Mult 3 gives 6; setting Mult to 10 through the bridge
        // writes the table field, so the next call gives 13.
        Assert.Equal(6, calc.Add(1, 2));
        calc.Mult = 10;
        Assert.Equal(10, calc.Mult);
        Assert.Equal(13, calc.Add(1, 2));

        var view = (IUIView)Bridge("view", typeof(IUIView));
        view.OnInit();
        view.OnShow();
        view.Update();
        Assert.Equal("OnInit;OnShow;Update;", env.DoString("return view.calls")[0]);

        var luaView = (ILuaUIView)Bridge("luaview", typeof(ILuaUIView));
        luaView.isShow_set(true);
        Assert.True(luaView.isShow_get());
        Assert.Equal("PopUpUI", luaView.Parent_get());
        // OnHide comes from view through __index but runs with luaview as self, so it appends to
        // luaview.calls.
        luaView.OnHide();
        Assert.Equal("OnHide;", env.DoString("return luaview.calls")[0]);

        var mediator = (IMediator)Bridge("mediator", typeof(IMediator));
        Assert.Equal("LUA_MEDIATOR", mediator.MediatorName);
        // The Lua list converts to string[] here, and to List<string> through IVelriniaMediator
        // below.
        Assert.Equal(new[] { "A", "B" }, mediator.ListNotificationInterests());
        mediator.HandleNotification(new Notification("A", "body", "t"));
        Assert.Equal("A:body:t", env.DoString("return mediator.got")[0]);
        // ViewComponent, like proxy's Data below, is not defined in the table; assigning it
        // through the bridge stores a field that reads back.
        mediator.ViewComponent = "component";
        Assert.Equal("component", mediator.ViewComponent);

        var proxy = (IProxy)Bridge("proxy", typeof(IProxy));
        Assert.Equal("LUA_PROXY", proxy.ProxyName);
        proxy.OnRegister();
        proxy.Data = 5;
        // Lua integers come back as long, so 5 reads as 5L.
        Assert.Equal(new object[] { true, 5L }, env.DoString("return proxy.registered, proxy.Data"));

        var listMediator = (IVelriniaMediator)Bridge("listMediator", typeof(IVelriniaMediator));
        Assert.Equal("LUA_V", listMediator.MediatorName);
        Assert.Equal(new List<string> { "C" }, listMediator.ListNotificationInterests());
        Assert.Equal(0, KeraLua.Lua.FromIntPtr(env.L).GetTop());
    }

    [Fact]
    public void BridgeMethodMissingFromTableRaisesNoSuchFunction()
    {
        env = new LuaEnv();
        env.DoString(Tables);
        // Each table is bridged to an interface it does not fit; calling a function the table
        // lacks raises exactly "no such function" followed by that name.
        var calls = new (string table, Type type, Action<object> call, string function)[]
        {
            ("listMediator", typeof(ICalc), b => ((ICalc)b).Add(1, 2), "Add"),
            ("calc", typeof(IUIView), b => ((IUIView)b).OnRemove(), "OnRemove"),
            ("view", typeof(ILuaUIView), b => ((ILuaUIView)b).isInit_get(), "isInit_get"),
            ("proxy", typeof(IMediator), b => ((IMediator)b).ListNotificationInterests(), "ListNotificationInterests"),
            ("mediator", typeof(IProxy), b => ((IProxy)b).OnRemove(), "OnRemove"),
            ("proxy", typeof(IVelriniaMediator), b => ((IVelriniaMediator)b).HandleNotification(null), "HandleNotification"),
        };
        foreach (var c in calls)
        {
            object bridge = Bridge(c.table, c.type);
            var e = Assert.Throws<LuaException>(() => c.call(bridge));
            Assert.Equal("no such function " + c.function, e.Message);
        }
        Assert.Equal(0, KeraLua.Lua.FromIntPtr(env.L).GetTop());
    }

    [Fact]
    public void LuaErrorInsideBridgeComesBackAsLuaException()
    {
        env = new LuaEnv();
        // Every function in broken raises a Lua error; each bridge must surface it as a
        // LuaException carrying the message and a traceback.
        env.DoString(@"
            local function fail() error('broken table') end
            broken = { Add = fail, OnShow = fail, isShow_get = fail, ListNotificationInterests = fail, OnRegister = fail }");
        var calls = new (Type type, Action<object> call)[]
        {
            (typeof(ICalc), b => ((ICalc)b).Add(1, 2)),
            (typeof(IUIView), b => ((IUIView)b).OnShow()),
            (typeof(ILuaUIView), b => ((ILuaUIView)b).isShow_get()),
            (typeof(IMediator), b => ((IMediator)b).ListNotificationInterests()),
            (typeof(IProxy), b => ((IProxy)b).OnRegister()),
            (typeof(IVelriniaMediator), b => ((IVelriniaMediator)b).ListNotificationInterests()),
        };
        foreach (var c in calls)
        {
            object bridge = Bridge("broken", c.type);
            var e = Assert.Throws<LuaException>(() => c.call(bridge));
            Assert.Contains("broken table", e.Message);
            Assert.Contains("stack traceback", e.Message);
        }
        Assert.Equal(0, KeraLua.Lua.FromIntPtr(env.L).GetTop());
    }

    [Fact]
    public void GameMgrRequiresMainThroughLocalFolderLoader()
    {
        // main.lua requires a 'hotcode/' path, and the local loader resolves it to Other.lua in
        // the same folder.
        TestScene.Reset("require 'hotcode/VelriniaXlua/Other'\nmain_from = 'local'");
        string folder = Path.Combine(Application.dataPath, "Lua", "VelriniaXlua");
        File.WriteAllText(Path.Combine(folder, "Other.lua"), "other_loaded = true");
        // Startup also runs Local.lua, as local_loaded shows.
        File.WriteAllText(Path.Combine(folder, "Local.lua"), "local_loaded = true");
        var mgr = TestScene.Start(reset: false);

        Assert.Equal(new object[] { "local", true, true }, mgr.luaenv.DoString("return main_from, other_loaded, local_loaded"));
        // A module that cannot be found produces the CustomLoaders message.
        var e = Assert.Throws<LuaException>(() => mgr.luaenv.DoString("require 'VelriniaXlua/Missing'"));
        Assert.Contains("no such file 'VelriniaXlua/Missing' in CustomLoaders!", e.Message);
    }

    [Fact]
    public void GameMgrRequiresMainThroughBundleLoader()
    {
        TestScene.Reset();
        // With local code off and remote code on, GameMgr reads scripts from the velriniaxlua zip
        // under Util.DataPath.
        GlobalData.bUseLoaclLuaCode = false;
        GlobalData.bUseRemoteCode = true;
        Directory.CreateDirectory(Util.DataPath);
        using (var zip = ZipFile.Open(Util.DataPath + "velriniaxlua", ZipArchiveMode.Create))
        {
            // Entries use lowercase asset paths with a .lua.txt suffix.
            using (var writer = new StreamWriter(zip.CreateEntry("assets/lua/velriniaxlua/main.lua.txt").Open()))
                writer.Write("main_from = 'bundle'");
            // a later script whose name begins with the same path is not loaded instead
            using (var writer = new StreamWriter(zip.CreateEntry("assets/lua/velriniaxlua/main_old.lua.txt").Open()))
                writer.Write("main_from = 'main_old'");
        }
        var mgr = TestScene.Start(reset: false);

        Assert.Equal("bundle", mgr.luaenv.DoString("return main_from")[0]);
    }

    [Fact]
    public void LuaMsgHandlerReceivesTheMessageBytes()
    {
        // main.lua registers a handler for channel 10001, child 2, which receives the message
        // bytes as a Lua string.
        TestScene.Reset(@"
            CS.GameMgr.Instance:AddMsgHandler(10001, 2, function(bytes)
                got = #bytes .. ':' .. table.concat({ bytes:byte(1, -1) }, ',')
            end)");
        var mgr = TestScene.Start(reset: false);

        // A queued message is dispatched on the next frame; all four bytes arrive, so the 0 byte
        // does not cut the string short.
        mgr.ReciveMsgPool.Enqueue(new ReciveMsgVO { channel = 10001, cchild = 2, bytes = new byte[] { 1, 2, 0, 255 } });
        EngineHost.Frame();

        Assert.Equal("4:1,2,0,255", mgr.luaenv.DoString("return got")[0]);
    }

    [Fact]
    public void CSGlobalReachesTypesByReflection()
    {
        TestScene.Reset();
        var mgr = TestScene.Start(reset: false);
        // SS logs each string in the table it is passed, and ShowInput is assigned as a property.
        // Calling the Notification type constructs one, and enum values compare by value.
        var ret = mgr.luaenv.DoString(@"
            local mgr = CS.GameMgr.Instance
            mgr:SS({ 'first', 'second' })
            mgr.ShowInput = true
            local n = CS.PureMVC.Patterns.Notification('N', 7, 'T')
            return mgr.ShowInput, CS.GameMgr.GetStrLength('abc'), n.Name .. n.Body,
                CS.Tutorial.TestEnum.E1 == CS.Tutorial.TestEnum.E1, CS.Tutorial.TestEnum.E1 == CS.Tutorial.TestEnum.E2");
        // GetStrLength's result arrives as a Lua integer, so 3 reads as 3L.
        Assert.Equal(new object[] { true, 3L, "N7", true, false }, ret);
        Assert.True(mgr.ShowInput);
        Assert.True(TestScene.Logged("first") && TestScene.Logged("second"));

        // A table matches no overload and is rejected before the call, while nil reaches the
        // method and its C# exception is reported with the chunk position.
        var badArgs = Assert.Throws<LuaException>(() => mgr.luaenv.DoString("CS.GameMgr.GetStrLength({})"));
        Assert.Contains("invalid arguments to GetStrLength", badArgs.Message);
        var thrown = Assert.Throws<LuaException>(() => mgr.luaenv.DoString("CS.GameMgr.GetStrLength(nil)"));
        Assert.Contains("c# exception:", thrown.Message);
        Assert.Contains("chunk\"]:1:", thrown.Message);
    }
}
