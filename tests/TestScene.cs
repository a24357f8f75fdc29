using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds the first scene as the example host does (main camera, UI root with its pop-up layer,
/// AudioSystem, the GameMgr object with its inspector fields set before Awake) in a fresh folder.
/// </summary>
public static class TestScene
{
    public static string Folder;
    public static readonly List<string> Logs = new List<string>();

    static TestScene()
    {
        Application.logMessageReceived += (condition, stackTrace, type) => { lock (Logs) Logs.Add(condition); };
    }

    /// <summary>
    /// Fresh engine state and folders; Application.dataPath holds Lua/VelriniaXlua/main.lua.
    /// </summary>
    public static void Reset(string mainLua = "")
    {
        EngineHost.Reset();
        lock (Logs) Logs.Clear();
        Folder = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Application.dataPath = Path.Combine(Folder, "Data");
        Application.persistentDataPath = Path.Combine(Folder, "Persistent");
        Application.streamingAssetsPath = Path.Combine(Folder, "StreamingAssets");
        Directory.CreateDirectory(Path.Combine(Application.dataPath, "Lua", "VelriniaXlua"));
        File.WriteAllText(Path.Combine(Application.dataPath, "Lua", "VelriniaXlua", "main.lua"), mainLua);
        File.WriteAllText(Path.Combine(Application.dataPath, "Lua", "VelriniaXlua", "Local.lua"), "");
        GlobalData.bUseLoaclLuaCode = true;
        GlobalData.LoginServer = "203.0.113.20";
        GameMgr.moduleData = null;
        GameMgr.StrongUpdate = false;
    }

    /// <summary>
    /// Builds the scene objects and GameMgr, then runs its first frame (Start).
    /// </summary>
    public static GameMgr Start(bool updated = false, bool showInput = false, bool reset = true)
    {
        if (reset) Reset();
        var camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        var uiRoot = new GameObject("UIRoot");
        uiRoot.AddComponent<RectTransform>();
        var popUp = new GameObject("PopUpUI");
        popUp.AddComponent<RectTransform>();
        popUp.transform.SetParent(uiRoot.transform, false);
        new GameObject("AudioSystem");

        var host = new GameObject("GameMgr");
        host.SetActive(false);
        var mgr = host.AddComponent<GameMgr>();
        mgr.Updated = updated;
        mgr.ShowInput = showInput;
        mgr.PopUpUI = popUp;
        host.SetActive(true);
        EngineHost.Frame();
        return mgr;
    }

    public static bool Logged(string text)
    {
        lock (Logs) return Logs.Exists(l => l.Contains(text));
    }
}
