/*
 * Runs the client's startup update against a local Python resource server serving version 14.0.1.
 * The client's HTTP goes through a proxy pointed at that server, so URLs keep whatever host the
 * client builds. The tests cover md5-driven downloads with progress shown by UpdateManager, no
 * download on a matching version or another major, network and 404 errors shown in the hint
 * dialog, and copying packaged files on a first mobile run. A registered mediator counts
 * COMM_GAMEMGR_INIT to tell whether startup got that far. The Test script, Timer and ThreadManager
 * are checked as well.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using PureMVC.Interfaces;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The resource server stand-in (stubs/ResourceServer/server.py), one process for the test class,
/// one patch version ahead of GlobalData.LoaclVersion.
/// </summary>
public class ResourceServerFixture : IDisposable
{
    /// <summary>
    /// Read from the first line the server prints on standard output.
    /// </summary>
    public readonly int Port;
    /// <summary>The Windows folder the server serves from.</summary>
    public readonly string Served;
    readonly Process server;
    /// <summary>
    /// Handed to the server as TMPDIR, so the folder it creates to serve from lands here, where it
    /// can be found and deleted.
    /// </summary>
    readonly string temp = Directory.CreateTempSubdirectory("resource-server-test-").FullName;

    public ResourceServerFixture()
    {
        var start = new ProcessStartInfo("python3") { RedirectStandardOutput = true, UseShellExecute = false };
        start.ArgumentList.Add(Path.Combine(RepoRoot(), "stubs", "ResourceServer", "server.py"));
        start.ArgumentList.Add("0");
        start.ArgumentList.Add("14.0.1");
        start.Environment["TMPDIR"] = temp;
        server = Process.Start(start);
        // Blocks until the server's first output line, which holds its port.
        Port = int.Parse(server.StandardOutput.ReadLine());
        // The server's single folder under temp holds StreamingAssets/Windows, which the tests
        // edit directly.
        Served = Path.Combine(Directory.GetDirectories(temp)[0], "StreamingAssets", "Windows");
    }

    /// <summary>
    /// Walks up from the build output to the first folder holding stubs/ResourceServer/server.py.
    /// If none is found, a testFile of repo/tests/StartupTests.cs gives repo.
    /// </summary>
    static string RepoRoot([CallerFilePath] string testFile = "")
    {
        for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
        {
            if (File.Exists(Path.Combine(dir.FullName, "stubs", "ResourceServer", "server.py"))) return dir.FullName;
        }
        // built elsewhere (--artifacts-path): the tree this file was compiled from
        return Path.GetDirectoryName(Path.GetDirectoryName(testFile));
    }

    /// <summary>A served file of the Windows folder, fetched directly.</summary>
    public byte[] Fetch(string name)
    {
        // UseProxy false keeps this direct fetch off the SwitchProxy installed as the default
        // proxy.
        using (var client = new HttpClient(new HttpClientHandler { UseProxy = false }))
        {
            // .Result blocks until the bytes arrive, and a non-success status throws.
            return client.GetByteArrayAsync("http://127.0.0.1:" + Port + "/StreamingAssets/Windows/" + name).Result;
        }
    }

    public void Dispose()
    {
        // SIGTERM, so the server removes its serve folder
        Process.Start("kill", server.Id.ToString()).WaitForExit();
        // Waits for the server to exit before deleting temp, so its own cleanup and this delete
        // don't overlap.
        server.WaitForExit();
        Directory.Delete(temp, true);
    }
}

public class StartupTests : IClassFixture<ResourceServerFixture>, IDisposable
{
    /// <summary>
    /// The proxy the client's HTTP goes through (none while Address is null). Set before any test
    /// runs: WWW's shared HttpClient reads HttpClient.DefaultProxy once, at its first request,
    /// whichever test makes it.
    /// </summary>
    class SwitchProxy : IWebProxy
    {
        /// <summary>
        /// While Address is null, IsBypassed is true and requests go out directly.
        /// </summary>
        public Uri Address;
        public ICredentials Credentials { get; set; }
        public Uri GetProxy(Uri destination) { return Address; }
        public bool IsBypassed(Uri host) { return Address == null; }
    }

    /// <summary>
    /// One static instance is installed as the default proxy. Tests only change its Address, and
    /// the once-read DefaultProxy keeps following it.
    /// </summary>
    static readonly SwitchProxy proxy = new SwitchProxy();

    /// <summary>
    /// Runs when the test assembly loads, before any test.
    /// </summary>
    [ModuleInitializer]
    internal static void UseSwitchProxy()
    {
        HttpClient.DefaultProxy = proxy;
        WebRequest.DefaultWebProxy = proxy;
    }

    /// <summary>
    /// Counts COMM_GAMEMGR_INIT notifications, which the tests wait on to know whether startup
    /// finished.
    /// </summary>
    class InitMediator : IVelriniaMediator
    {
        public int Inits;
        public string MediatorName { get { return "STARTUP_TEST_MEDIATOR"; } }
        public object ViewComponent { get; set; }
        public List<string> ListNotificationInterests() { return new List<string> { "COMM_GAMEMGR_INIT" }; }
        public void HandleNotification(INotification notification) { Inits++; }
        public void OnRegister() { }
        public void OnRemove() { }
    }

    readonly ResourceServerFixture server;
    readonly InitMediator mediator = new InitMediator();

    /// <summary>
    /// xUnit makes a new instance per test, so each test gets a reset scene, the proxy aimed at the
    /// shared server and a fresh counting mediator.
    /// </summary>
    public StartupTests(ResourceServerFixture server)
    {
        this.server = server;
        UseProxy(server.Port);
        TestScene.Reset();
        ApplicationFacade.Instance.RegisterMediator(mediator);
    }

    /// <summary>
    /// Undoes the constructor and restores the local version that some tests change.
    /// </summary>
    public void Dispose()
    {
        EngineHost.Reset();
        ApplicationFacade.Instance.RemoveMediator(mediator.MediatorName);
        proxy.Address = null;
        GlobalData.LoaclVersion = "14.0.0";
    }

    static void UseProxy(int port)
    {
        // Every client request goes through the proxy to the server at this port, whatever host
        // its URL names.
        proxy.Address = new Uri("http://127.0.0.1:" + port);
    }

    /// <summary>
    /// files.txt lines have the form name|md5. Blank lines, such as the one after a trailing
    /// newline, are skipped, and a repeated name keeps its last md5.
    /// </summary>
    Dictionary<string, string> ServedMd5s()
    {
        var md5s = new Dictionary<string, string>();
        foreach (var line in System.Text.Encoding.UTF8.GetString(server.Fetch("files.txt")).Split('\n'))
        {
            if (line != "") md5s[line.Split('|')[0]] = line.Split('|')[1];
        }
        return md5s;
    }

    [Fact]
    public void UpdatedStartDownloadsMainWithProgressThenRunsTheEntryModule()
    {
        // With bUseLoaclLuaCode off, main is expected to come from the resource server, as the
        // last assertion checks.
        GlobalData.bUseLoaclLuaCode = false;
        var mgr = TestScene.Start(updated: true, reset: false);
        var progress = new List<string>();
        var show = mgr.OnDownLoadProgressEvent;
        // Wraps the progress callback to record each message and value while still calling the
        // original, so UpdateManager's display is updated too.
        mgr.OnDownLoadProgressEvent = (msg, value, threadValue) => { progress.Add(msg + "=" + value); show(msg, value, threadValue); };

        Assert.True(EngineHost.RunUntil(() => mediator.Inits == 1, 20));

        string url = GameMgr.WebUrl;
        // A download's progress message is its URL with a ?v= query. velriniaxlua reports it at 0
        // and AssetBundle at 0.5, and the final message is the completion text at 1.
        Assert.StartsWith(url + "velriniaxlua?v=", progress.Find(p => p.EndsWith("=0") && p.Contains("velriniaxlua")));
        Assert.StartsWith(url + "AssetBundle?v=", progress.Find(p => p.EndsWith("=0.5")));
        Assert.Equal("更新完成=1", progress[progress.Count - 1]);
        Assert.Equal("更新完成", UpdateManager.Instance.message.text);
        Assert.Equal(1f, UpdateManager.Instance.Pro_Slider.value);
        Assert.False(UpdateManager.Instance.gameObject.activeSelf);

        var md5s = ServedMd5s();
        // The downloaded files must match the md5s in files.txt, and the served version must be
        // stored under VersionKey.
        Assert.Equal(md5s["velriniaxlua"], Util.md5file(Util.DataPath + "velriniaxlua"));
        Assert.Equal(md5s["AssetBundle"], Util.md5file(Util.DataPath + "AssetBundle"));
        Assert.Equal("14.0.1", PlayerPrefs.GetString(GameMgr.VersionKey));
        Assert.True(TestScene.Logged("VelriniaXlua/main from the resource server"));
    }

    [Theory]
    [InlineData("14.0.1", false)]
    [InlineData("13.0.1", true)]
    public void SameVersionOrOtherMajorStartsWithoutDownload(string localVersion, bool strongUpdate)
    {
        GlobalData.LoaclVersion = localVersion;
        TestScene.Start(updated: true, reset: false);

        Assert.True(EngineHost.RunUntil(() => mediator.Inits == 1));
        // 14.0.1 equals the served version, while 13.0.1 has another major and sets StrongUpdate;
        // in neither case is anything requested or downloaded.
        Assert.Equal(strongUpdate, GameMgr.StrongUpdate);
        Assert.Equal(1, GlobalData.LoginType);
        Assert.False(TestScene.Logged("RequestFile"));
        Assert.False(File.Exists(Util.DataPath + "velriniaxlua"));
    }

    [Fact]
    public void UnreachableServerShowsTheErrorInTheHint()
    {
        // Binding port 0 and stopping again yields a port nothing listens on, so every proxied
        // request is refused.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        UseProxy(closedPort);
        TestScene.Start(updated: true, reset: false);

        string shown = ShownHint();
        Assert.True(TestScene.Logged(shown));
        Assert.Equal(0, mediator.Inits);
        // DataPath is never created when the version check fails.
        Assert.False(Directory.Exists(Util.DataPath));
    }

    [Fact]
    public void MissingFileListShowsItsErrorAndTheEntryModuleIsNotRun()
    {
        string files = Path.Combine(server.Served, "files.txt");
        // Renaming files.txt makes the server answer 404 for it. It is moved back in finally
        // because the whole class shares the server.
        File.Move(files, files + ".away");
        try
        {
            GlobalData.bUseLoaclLuaCode = false;
            TestScene.Start(updated: true, reset: false);
            Assert.StartsWith("404", ShownHint());
        }
        finally
        {
            File.Move(files + ".away", files);
        }
        Assert.True(TestScene.Logged("RequestFile"));
        // Ten more frames give a late init time to appear, and none may follow a failed file list.
        for (int i = 0; i < 10; i++) EngineHost.Frame();
        Assert.Equal(0, mediator.Inits);
        Assert.False(TestScene.Logged("VelriniaXlua/main from the resource server"));
    }

    static string ShownHint()
    {
        string shown = null;
        // The assignment inside the lambda keeps the last text read, so the hint that ended the
        // wait is returned.
        Assert.True(EngineHost.RunUntil(() => !string.IsNullOrEmpty(shown = HintContent(GameObject.Find("UIRoot").transform))));
        return shown;
    }

    /// <summary>
    /// Depth-first search for a Root/ContentTxt child. An empty text still counts as found and
    /// stops the search, which leaves ShownHint to poll again.
    /// </summary>
    static string HintContent(Transform node)
    {
        var content = node.Find("Root/ContentTxt");
        if (content != null) return content.GetComponent<Text>().text;
        for (int i = 0; i < node.childCount; i++)
        {
            string text = HintContent(node.GetChild(i));
            if (text != null) return text;
        }
        return null;
    }

    [Fact]
    public void LocalFileWithMatchingMd5IsKeptAndAChangedOneDownloaded()
    {
        Directory.CreateDirectory(Util.DataPath);
        // These are the same bytes as served, so the md5 matches and this file is not fetched.
        File.WriteAllBytes(Util.DataPath + "velriniaxlua", server.Fetch("velriniaxlua"));
        // Different content gives a different md5, so this file is logged as needing update and
        // replaced.
        File.WriteAllText(Util.DataPath + "AssetBundle", "an older manifest");
        GlobalData.bUseLoaclLuaCode = false;
        TestScene.Start(updated: true, reset: false);

        Assert.True(EngineHost.RunUntil(() => mediator.Inits == 1, 20));
        Assert.False(TestScene.Logged("需要更新：" + GameMgr.WebUrl + "velriniaxlua"));
        Assert.True(TestScene.Logged("需要更新：" + GameMgr.WebUrl + "AssetBundle"));
        Assert.Equal(ServedMd5s()["AssetBundle"], Util.md5file(Util.DataPath + "AssetBundle"));
    }

    [Fact]
    public void FirstRunOnMobileCopiesPackagedFilesSkippingMatchingMd5s()
    {
        Application.platform = RuntimePlatform.IPhonePlayer;
        string res = Util.AppContentPath();
        Directory.CreateDirectory(res + "lua");
        File.WriteAllText(res + "lua/a.bytes", "a1");
        File.WriteAllText(res + "b.bytes", "b1");
        // Four entries list a.bytes and b.bytes twice each, and the last b.bytes md5 matches
        // neither version of that file.
        File.WriteAllText(res + "files.txt", string.Join("\n",
            "lua/a.bytes|" + Util.md5file(res + "lua/a.bytes"),
            "b.bytes|" + Util.md5file(res + "b.bytes"),
            "lua/a.bytes|" + Util.md5file(res + "lua/a.bytes"),
            "b.bytes|0123456789abcdef0123456789abcdef"));
        // when a file is checked again, the packaged one changes: only a copy carries the change over
        var checks = new List<string>();
        // Each check is logged with the file's path. On a file's second check the packaged file is
        // overwritten with "changed" before any copy is made.
        Application.LogCallback onLog = (condition, stackTrace, type) =>
        {
            if (!condition.StartsWith("检查文件:")) return;
            string file = condition.Substring(condition.LastIndexOf('/') + 1);
            if (checks.Contains(file)) File.WriteAllText(res + (file == "a.bytes" ? "lua/" : "") + file, "changed");
            checks.Add(file);
        };
        Application.logMessageReceived += onLog;
        try
        {
            TestScene.Start(updated: false, reset: false);
            Assert.True(EngineHost.RunUntil(() => mediator.Inits == 1));
        }
        finally
        {
            Application.logMessageReceived -= onLog;
        }
        // There is one check per files.txt line, duplicates included.
        Assert.Equal(4, checks.Count);
        Assert.Equal(File.ReadAllText(res + "files.txt"), File.ReadAllText(Util.DataPath + "files.txt"));
        // a.bytes' second entry matches the copy already made, so it is skipped and keeps a1.
        // b.bytes' second md5 matches nothing, so the changed file is copied over.
        Assert.Equal("a1", File.ReadAllText(Util.DataPath + "lua/a.bytes"));
        Assert.Equal("changed", File.ReadAllText(Util.DataPath + "b.bytes"));
    }

    [Fact]
    public void TestScriptKeyHDownloadsItsUrlWithProgress()
    {
        var test = new GameObject("Test").AddComponent<Test>();
        test.url = GlobalData.WebRequestUrl + "/Windows/velriniaxlua";
        test.filName = Path.Combine(TestScene.Folder, "velriniaxlua");
        // A frame with the H key down starts the Test component's download of url into filName.
        EngineHost.Frame(KeyCode.H);

        Assert.True(EngineHost.RunUntil(() => TestScene.Logged("下载完成")));
        Assert.Equal(1f, test.ProgressValue);
        Assert.Equal(server.Fetch("velriniaxlua"), File.ReadAllBytes(test.filName));
    }

    [Fact]
    public void TimerFiresOnceAfterItsDelay()
    {
        TestScene.Start(reset: false);
        int fired = 0;
        // With a 0.2-second delay, the timer has not fired after three frames, has fired once by
        // six, and does not fire again.
        Utils.Timer.Instance.AddTimer(0.2f, () => fired++);

        for (int i = 0; i < 3; i++) EngineHost.Frame();
        Assert.Equal(0, fired);
        for (int i = 0; i < 3; i++) EngineHost.Frame();
        Assert.Equal(1, fired);
        for (int i = 0; i < 5; i++) EngineHost.Frame();
        Assert.Equal(1, fired);
    }

    [Fact]
    public void ThreadManagerGoesOnWithTheNextEventAfterAFailedDownload()
    {
        var threads = new GameObject("Threads").AddComponent<ThreadManager>();
        var done = new List<string>();
        foreach (var name in new[] { "missing", "velriniaxlua" })
        {
            var ev = new ThreadEvent();
            ev.Key = "UpdateDownload";
            ev.evParams.Add(GlobalData.WebRequestUrl + "/Windows/" + name);
            ev.evParams.Add(Path.Combine(TestScene.Folder, name));
            // The lock guards done because the callbacks may run off the main thread.
            threads.AddEvent(ev, data => { lock (done) done.Add(data.evName + ":" + Path.GetFileName(data.evParam.ToString())); });
        }

        Assert.True(EngineHost.RunUntil(() => { lock (done) return done.Count == 1; }));
        // Only the second download calls back. The failed one is logged with its 404, and the
        // manager goes on to the next event.
        Assert.Equal("UpdateDownload:velriniaxlua", done[0]);
        Assert.Equal(1f, threads.ProgressValue);
        Assert.True(TestScene.Logged("404"));
    }
}
