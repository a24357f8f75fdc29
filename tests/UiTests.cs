/*
 * Exercises the C00002 and C00003 dialog views, UIManager's view registry, a Lua-backed view and
 * the screenshot flag, driving each through the example scene that TestScene.Start builds and then
 * stepping EngineHost frames. Each test gets a dialog from UIManager.Instance.ShowUI and fills it
 * by assigning data. It then acts on it by invoking Button.onClick or setting Toggle.isOn. Finally
 * it checks callbacks, saved flags and whether the view's root was destroyed.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The C00002/C00003 dialogs, UIManager and Lua views, driven through GameMgr and UIManager.
/// </summary>
public class UiTests
{
    /// <summary>
    /// Resolves a slash-separated child path under root; a missing child makes Transform.Find
    /// return null, so the GetComponent call throws instead of returning null.
    /// </summary>
    static T Find<T>(GameObject root, string path) where T : Component
    {
        return root.transform.Find(path).GetComponent<T>();
    }

    /// <summary>
    /// The data assignment comes after ShowUI because that assignment is what fills the texts and,
    /// for a saved key, confirms and closes the hint straight away.
    /// </summary>
    static C00003View ShowHint(C00003MsgVO vo)
    {
        C00003View view = UIManager.Instance.ShowUI("C00003_VIEW", string.Empty) as C00003View;
        view.data = vo;
        return view;
    }

    [Fact]
    public void C00003HintShowsConfirmsSavesTheToggleAndConfirmsAtOnceWhenSaved()
    {
        TestScene.Start();
        // TestScene.Reset does not touch this dictionary, so an earlier run could have left HINT
        // saved as true, which would confirm the first hint at once.
        GlobalData.DontShowAgainDic.Clear();
        int confirmed = 0;
        var vo = new C00003MsgVO { title = "T", content = "C", showDontShowAgain = true, showAgainKey = DontShowAgain.HINT, confirmCallBack = () => confirmed++ };

        C00003View view = ShowHint(vo);
        GameObject root = view.ViewRoot;
        Assert.Same(UIManager.Instance.UiRoot.transform, root.transform.parent);
        Assert.Equal("T", Find<Text>(root, "Root/TitleTxt").text);
        Assert.Equal("C", Find<Text>(root, "Root/ContentTxt").text);
        // With showDontShowAgain set, the checkbox is active and a UIMask child sits under the
        // root.
        Assert.True(root.transform.Find("Root/UnShowChk").gameObject.activeSelf);
        Assert.NotNull(root.transform.Find("UIMask"));

        // Ticking the box before confirming is what stores true under showAgainKey.
        Find<Toggle>(root, "Root/UnShowChk").isOn = true;
        Find<Button>(root, "Root/ConfirmBtn").onClick.Invoke();
        Assert.Equal(1, confirmed);
        Assert.True(GlobalData.DontShowAgainDic[DontShowAgain.HINT]);
        // Unity's overloaded == makes a destroyed object compare equal to null even though the
        // reference is still held.
        Assert.True(root == null);

        // Saved true: the next hint with that key confirms at once and closes.
        view = ShowHint(vo);
        // The saved flag makes the data assignment run confirmCallBack and close the view, so
        // confirmed goes from 1 to 2 with no click and ViewRoot is already null.
        Assert.Equal(2, confirmed);
        Assert.Null(view.ViewRoot);

        // Confirming with the box unticked saves false, so the hint shows again.
        GlobalData.DontShowAgainDic[DontShowAgain.HINT] = false;
        // With the flag false the hint is built again; confirming with the box left unticked
        // stores false and brings confirmed to 3.
        view = ShowHint(vo);
        Find<Button>(view.ViewRoot, "Root/ConfirmBtn").onClick.Invoke();
        Assert.False(GlobalData.DontShowAgainDic[DontShowAgain.HINT]);
        Assert.Equal(3, confirmed);
    }

    [Fact]
    public void C00003HintClosesItselfWhenTheTitleFadeEndsAndWorksWhenShownAgain()
    {
        TestScene.Start();
        C00003View view = ShowHint(new C00003MsgVO { title = "T", content = "C" });
        GameObject root = view.ViewRoot;
        // No showDontShowAgain here, so the checkbox stays hidden.
        Assert.False(root.transform.Find("Root/UnShowChk").gameObject.activeSelf);

        int frames = 0;
        // The cap of 100 frames keeps a hint that never closes from looping forever; it then fails
        // the range check instead.
        while (root != null && frames < 100)
        {
            EngineHost.Frame();
            frames++;
        }
        // 1.5 s at 0.05 s a frame.
        Assert.InRange(frames, 29, 32);
        Assert.Null(view.ViewRoot);

        int confirmed = 0;
        // ShowUI after a self-close rebuilds the root, and the new content is what it displays.
        view = ShowHint(new C00003MsgVO { content = "again", confirmCallBack = () => confirmed++ });
        root = view.ViewRoot;
        Assert.NotNull(root);
        Assert.Equal("again", Find<Text>(root, "Root/ContentTxt").text);
        Find<Button>(root, "Root/ConfirmBtn").onClick.Invoke();
        Assert.Equal(1, confirmed);
        Assert.True(root == null);
    }

    [Fact]
    public void ClosedHintsFadeIsDroppedAndDoesNotCloseTheNextHint()
    {
        TestScene.Start();
        C00003View view = ShowHint(new C00003MsgVO { content = "first" });
        // Ten frames run part of the first hint's fade before it is confirmed and closed.
        for (int i = 0; i < 10; i++) EngineHost.Frame();
        Find<Button>(view.ViewRoot, "Root/ConfirmBtn").onClick.Invoke();

        view = ShowHint(new C00003MsgVO { content = "second" });
        GameObject root = view.ViewRoot;
        // The first title fade would have ended here; only the second one's own fade closes it.
        for (int i = 0; i < 25; i++) EngineHost.Frame();
        // 10 + 25 = 35 frames have passed since the first hint opened, past the 29 to 32 a full
        // fade takes, yet the second hint is still open.
        Assert.True(root != null);
        Assert.True(EngineHost.RunUntil(() => root == null, 5));
    }

    [Fact]
    public void ViewRootDestroyedWithTheSceneIsBuiltAgainOnShow()
    {
        TestScene.Start();
        C00003View view = ShowHint(new C00003MsgVO { content = "C" });
        // The root is destroyed directly rather than through UIManager; the frame lets Unity's
        // deferred Destroy take effect.
        GameObject.Destroy(view.ViewRoot);
        EngineHost.Frame();

        C00003View again = ShowHint(new C00003MsgVO { content = "D" });
        // ShowUI returns the same view object and, finding its root gone, builds a new one that
        // takes the new content.
        Assert.Same(view, again);
        Assert.True(again.ViewRoot != null);
        Assert.Equal("D", Find<Text>(again.ViewRoot, "Root/ContentTxt").text);
        // A name that was never registered gives null rather than an exception.
        Assert.Null(UIManager.Instance.ShowUI("NEVER_REGISTERED_VIEW", string.Empty));
    }

    [Fact]
    public void C00002ConfirmAndCancelRunTheirCallbacksWithLabelsAndTheAlertForm()
    {
        TestScene.Start();
        string clicked = "";
        var vo = new C00002MsgVO
        {
            dialogType = C00002Type.CONFIRM, title = "T", content = "C", confirmBtnStr = "Yes", cancelBtnStr = "No",
            confirmCallBack = () => clicked += "confirm", cancelCallBack = () => clicked += "cancel"
        };
        C00002View view = UIManager.Instance.ShowUI("C00002_VIEW", string.Empty) as C00002View;
        view.data = vo;
        GameObject root = view.ViewRoot;
        Assert.Equal("T", Find<Text>(root, "Root/TitleTxt").text);
        Assert.Equal("C", Find<Text>(root, "Root/ContentTxt").text);
        Assert.Equal("Yes", Find<Text>(root, "Root/ConfirmBtn/Text").text);
        Assert.Equal("No", Find<Text>(root, "Root/CancelBtn/Text").text);
        // The CONFIRM type shows the cancel button and uses the given button labels.
        Assert.True(root.transform.Find("Root/CancelBtn").gameObject.activeSelf);
        Find<Button>(root, "Root/CancelBtn").onClick.Invoke();
        Assert.Equal("cancel", clicked);
        Assert.True(root == null);

        view = UIManager.Instance.ShowUI("C00002_VIEW", string.Empty) as C00002View;
        // An ALERT hides the cancel button and, with no confirmBtnStr given, the confirm button
        // shows a default label.
        view.data = new C00002MsgVO { dialogType = C00002Type.ALERT, content = "A", confirmCallBack = () => clicked += ",confirm" };
        root = view.ViewRoot;
        Assert.False(root.transform.Find("Root/CancelBtn").gameObject.activeSelf);
        Assert.Equal("确定", Find<Text>(root, "Root/ConfirmBtn/Text").text);
        Find<Button>(root, "Root/ConfirmBtn").onClick.Invoke();
        // clicked accumulates across both dialogs, so the first dialog's cancel and the second's
        // confirm appear in that order.
        Assert.Equal("cancel,confirm", clicked);
        Assert.True(root == null);
    }

    [Fact]
    public void ShareResultShowsTheSuccessOrFailureHint()
    {
        GameMgr mgr = TestScene.Start();
        // "TRUE" produces the success text and "false" the failure text in a C00003 hint.
        mgr.onShareWeChatResult("TRUE");
        C00003View view = UIManager.Instance.GetUI("C00003_VIEW") as C00003View;
        Assert.Equal("分享成功", Find<Text>(view.ViewRoot, "Root/ContentTxt").text);

        // After the destroy, the second result reuses the same view object, so the earlier
        // reference reads the new content.
        UIManager.Instance.DestroyUI("C00003_VIEW");
        mgr.onShareWeChatResult("false");
        Assert.Equal("分享失败", Find<Text>(view.ViewRoot, "Root/ContentTxt").text);
    }

    [Fact]
    public void LuaViewShownByTheEKeyGetsItsLifecycleAndStateThroughItsBridge()
    {
        GameMgr mgr = TestScene.Start();
        // The table records each lifecycle and update call in calls and stores isInit, isShow and
        // Parent through _get/_set pairs, which the C# side reads and writes.
        mgr.luaenv.DoString(@"
            calls = {}
            local function rec(name) return function(self) table.insert(calls, name) end end
            view = {}
            for _, name in ipairs({'OnRegister', 'OnInit', 'OnShow', 'OnHide', 'OnDestroy', 'OnRemove', 'Update', 'FixedUpdate'}) do
                view[name] = rec(name)
            end
            for _, name in ipairs({'isInit', 'isShow', 'Parent'}) do
                view[name .. '_get'] = function(self) return self[name] end
                view[name .. '_set'] = function(self, value) self[name] = value end
            end
            CS.UIManager.Instance:RegisterUI('F10001_VIEW', view)");
        // The E key shows F10001_VIEW. The next frame's state shows Parent set to an empty string,
        // with isInit and isShow both true.
        EngineHost.Frame(KeyCode.E);
        EngineHost.Frame();
        object[] shown = mgr.luaenv.DoString("return view.Parent, view.isInit, view.isShow");
        Assert.Equal(new object[] { "", true, true }, shown);
        EngineHost.Frame();
        UIManager.Instance.DestroyUI("F10001_VIEW");
        // The second destroy adds nothing: OnHide and OnDestroy appear once, and OnRemove never
        // appears.
        UIManager.Instance.DestroyUI("F10001_VIEW");
        // Once destroyed the view receives no more updates, so exactly two FixedUpdate,Update
        // pairs are recorded and both flags end false.
        EngineHost.Frame();

        object[] result = mgr.luaenv.DoString("return table.concat(calls, ','), view.isInit, view.isShow");
        Assert.Equal(new object[] { "OnRegister,OnInit,OnShow,FixedUpdate,Update,FixedUpdate,Update,OnHide,OnDestroy", false, false }, result);
    }

    [Fact]
    public void NeedSaveScreenWritesTheShotOnceAtTheNextOnGUI()
    {
        TestScene.Start();
        string shot = Path.Combine(Application.persistentDataPath, "ScreenShot.png");
        EngineHost.Frame();
        Assert.False(File.Exists(shot));

        UIManager.Instance.needSaveScreen = true;
        // Setting the flag makes the next frame's OnGUI write ScreenShot.png into
        // persistentDataPath and clear the flag.
        EngineHost.Frame();
        Assert.True(File.Exists(shot));
        Assert.False(UIManager.Instance.needSaveScreen);

        File.Delete(shot);
        // With the flag cleared, further frames write nothing, so the deleted file stays absent.
        EngineHost.Frame();
        Assert.False(File.Exists(shot));
    }
}
