/*
 * Registry of views by string id that tracks which views are initialized and which are shown.
 * RegisterUI stores a view and clears its state. ShowUI runs OnInit on first show, or again when a
 * UIView's root has been destroyed, and then OnShow. DestroyUI runs OnHide then OnDestroy and
 * forgets both states, so the next ShowUI initializes again. Update and FixedUpdate forward to
 * every shown view, and the lazy singleton creates GlobalData.DontShowAgainDic if it is null.
 */
using System.Collections.Generic;
using System.IO;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 界面管理: 注册, 显示, 销毁界面, 驱动已显示界面的 Update/FixedUpdate
/// </summary>
public class UIManager
{
    private static UIManager instance;

    public static UIManager Instance
    {
        get
        {
            if (instance == null) instance = new UIManager();
            return instance;
        }
    }

    /// <summary>
    /// 截屏请求, 下一次 OnGUI 时保存
    /// </summary>
    public bool needSaveScreen = false;

    private GameObject uiRoot;
    private Dictionary<string, IUIView> viewDic = new Dictionary<string, IUIView>();
    private HashSet<string> initSet = new HashSet<string>();
    /// <summary>
    /// A list rather than a set, so Update visits views in the order they were first shown.
    /// </summary>
    private List<string> showList = new List<string>();

    private UIManager()
    {
        if (GlobalData.DontShowAgainDic == null) GlobalData.DontShowAgainDic = new Dictionary<DontShowAgain, bool>();
    }

    public GameObject UiRoot
    {
        get
        {
            // Unity's overloaded == null also catches a destroyed object, so the root is looked up
            // again after a scene change.
            if (uiRoot == null) uiRoot = GameObject.Find("UIRoot");
            return uiRoot;
        }
    }

    public IUIView GetUI(string id)
    {
        IUIView view = null;
        // A null id returns null instead of making the dictionary throw.
        if (id != null) viewDic.TryGetValue(id, out view);
        return view;
    }

    /// <summary>
    /// 注册界面, 同 id 已存在时替换
    /// </summary>
    public void RegisterUI(string id, ILuaUIView view)
    {
        // The old view under this id, if any, gets no calls; its init and show state is simply
        // cleared.
        viewDic[id] = view;
        initSet.Remove(id);
        showList.Remove(id);
        view.OnRegister();
    }

    public IUIView ShowUI(string id, string parentId)
    {
        IUIView view = GetUI(id);
        if (view == null)
        {
            Debug.LogError("UIManager.ShowUI 未注册的界面:" + id);
            return null;
        }
        ILuaUIView luaView = view as ILuaUIView;
        UIView csView = view as UIView;
        // 界面根节点随场景销毁后重新创建
        if (!initSet.Contains(id) || (csView != null && csView.ViewRoot == null))
        {
            // The parent id is set before OnInit, so OnInit can read it.
            if (luaView != null) luaView.Parent_set(parentId);
            view.OnInit();
            initSet.Add(id);
            if (luaView != null) luaView.isInit_set(true);
        }
        // Showing an already shown view calls OnShow again without adding the id twice.
        if (!showList.Contains(id)) showList.Add(id);
        if (luaView != null) luaView.isShow_set(true);
        view.OnShow();
        return view;
    }

    /// <summary>
    /// 隐藏并销毁界面, 下次 ShowUI 重新创建
    /// </summary>
    public void DestroyUI(string id)
    {
        IUIView view = GetUI(id);
        // Ids that were never initialized are ignored, so a second destroy does nothing.
        if (view == null || !initSet.Contains(id))
        {
            return;
        }
        // State is cleared before the hooks run, so a hook that calls ShowUI initializes afresh.
        initSet.Remove(id);
        showList.Remove(id);
        ILuaUIView luaView = view as ILuaUIView;
        if (luaView != null)
        {
            luaView.isShow_set(false);
            luaView.isInit_set(false);
        }
        view.OnHide();
        view.OnDestroy();
    }

    /// <summary>
    /// 界面下方的遮罩, 挡住后面的界面
    /// </summary>
    public void ShowUIMask(string id)
    {
        UIView view = GetUI(id) as UIView;
        // Skips views that are not UIView, roots that are gone and roots that already have a mask,
        // so repeated calls add only one mask.
        if (view == null || view.ViewRoot == null || view.ViewRoot.transform.Find("UIMask") != null)
        {
            return;
        }
        GameObject mask = new GameObject("UIMask");
        RectTransform rt = mask.AddComponent<RectTransform>();
        mask.AddComponent<Image>().color = new Color(0, 0, 0, 0.5f);
        rt.SetParent(view.ViewRoot.transform, false);
        // Sibling index 0 draws the mask beneath the view's own children.
        rt.SetSiblingIndex(0);
        rt.offsetMax = Vector2.zero;
        rt.offsetMin = Vector2.zero;
    }

    public void ShowDOTween(RectTransform rect)
    {
        // Starts from zero scale so the tween grows it to full size over 0.2 seconds.
        rect.localScale = Vector3.zero;
        rect.DOScale(Vector3.one, 0.2f);
    }

    public void HidenDOTween(RectTransform rect, TweenCallback onComplete)
    {
        rect.DOScale(Vector3.zero, 0.2f).OnComplete(onComplete);
    }

    public void SaveScreenTexture()
    {
        // Clears the request before capturing, so one request saves one screenshot; each capture
        // writes the same file name.
        needSaveScreen = false;
        ScreenCapture.CaptureScreenshot(Path.Combine(Application.persistentDataPath, "ScreenShot.png"));
    }

    public void Update()
    {
        // Iterates a copy so views may show or destroy other views during Update; the Contains
        // check skips ids destroyed earlier in the same pass.
        foreach (string id in showList.ToArray())
        {
            if (showList.Contains(id)) viewDic[id].Update();
        }
    }

    public void FixedUpdate()
    {
        // Same copy-and-recheck pass as Update.
        foreach (string id in showList.ToArray())
        {
            if (showList.Contains(id)) viewDic[id].FixedUpdate();
        }
    }
}
