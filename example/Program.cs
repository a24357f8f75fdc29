using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;

/// <summary>
/// The host's part for the first scene (SceneName.START): builds the scene's objects, then runs frames.
/// Each line on standard input names a key pressed for one frame; the end of input ends the run.
/// </summary>
public static class Program
{
    public static int Main()
    {
        BuildScene(true, false);

        var lines = new BlockingCollection<string>();
        var reader = new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) lines.Add(line.Trim());
            lines.CompleteAdding();
        });
        reader.IsBackground = true;
        reader.Start();

        while (!lines.IsCompleted)
        {
            KeyCode key = KeyCode.None;
            if (lines.TryTake(out var name) && name != "" && !Enum.TryParse(name, true, out key))
            {
                Debug.LogWarning("No such key: " + name);
            }
            if (key == KeyCode.None) EngineHost.Frame();
            else EngineHost.Frame(key);
            Thread.Sleep((int)(EngineHost.DeltaTime * 1000));
        }

        EngineHost.Reset();
        return 0;
    }

    /// <summary>
    /// The scene's objects: main camera, the UI root with its pop-up layer, AudioSystem, and the GameMgr
    /// object with its inspector fields set before Awake.
    /// </summary>
    public static GameMgr BuildScene(bool updated, bool showInput)
    {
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
        return mgr;
    }
}
