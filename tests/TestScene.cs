using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The first scene, built by the example host, in a fresh folder.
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
    /// Builds the scene objects and GameMgr as the example host does, then runs its first frame (Start).
    /// </summary>
    public static GameMgr Start(bool updated = false, bool showInput = false, bool reset = true)
    {
        if (reset) Reset();
        var mgr = Program.BuildScene(updated, showInput);
        EngineHost.Frame();
        return mgr;
    }

    public static bool Logged(string text)
    {
        lock (Logs) return Logs.Exists(l => l.Contains(text));
    }
}
