/*
 * Base for C# UI screens. LaunchUIView loads the prefab from Resources once into ViewRootCache,
 * then instantiates a copy under the parent screen's root, or under UIManager's UiRoot when there
 * is no such parent. It returns the copy without setting ViewRoot, so OnShow, OnHide and OnDestroy
 * act only once ViewRoot has been assigned.
 */
using UnityEngine;

/// <summary>
/// C# 界面基类: ViewRoot 为界面实例, ViewRootCache 为预制体缓存
/// </summary>
public class UIView : ILuaUIView
{
    public GameObject ViewRoot;
    public GameObject ViewRootCache;
    public bool isInit;
    public bool isShow;
    public string Parent;

    /// <summary>
    /// 实例化界面, 放在父界面根节点下, 没有父界面时放在 UI 根节点下
    /// </summary>
    public GameObject LaunchUIView(string path, string parent)
    {
        if (ViewRootCache == null)
        {
            ViewRootCache = Resources.Load<GameObject>(path);
        }
        Transform parentTrans = UIManager.Instance.UiRoot.transform;
        // The parent argument wins, and the stored Parent is used only when it is null; a view
        // that is not a UIView, or one with no ViewRoot, falls back to UiRoot.
        UIView parentView = UIManager.Instance.GetUI(parent ?? Parent) as UIView;
        if (parentView != null && parentView.ViewRoot != null)
        {
            parentTrans = parentView.ViewRoot.transform;
        }
        return GameObject.Instantiate(ViewRootCache, parentTrans);
    }

    public virtual void OnInit()
    {
    }
    public virtual void OnRegister()
    {
    }
    public virtual void OnShow()
    {
        if (ViewRoot != null)
        {
            ViewRoot.SetActive(true);
        }
    }
    public virtual void OnHide()
    {
        if (ViewRoot != null)
        {
            ViewRoot.SetActive(false);
        }
    }
    public virtual void OnDestroy()
    {
        if (ViewRoot != null)
        {
            GameObject.Destroy(ViewRoot);
        }
        // Unity destroys the object only at the end of the frame, but clearing the reference now
        // makes later OnShow and OnHide calls do nothing at once.
        ViewRoot = null;
    }
    public virtual void OnRemove()
    {
    }
    public virtual void Update()
    {
    }
    public virtual void FixedUpdate()
    {
    }

    public bool isInit_get()
    {
        return isInit;
    }
    public void isInit_set(bool isinit)
    {
        isInit = isinit;
    }
    public bool isShow_get()
    {
        return isShow;
    }
    public void isShow_set(bool isshow)
    {
        isShow = isshow;
    }
    public string Parent_get()
    {
        return Parent;
    }
    public void Parent_set(string parentID)
    {
        Parent = parentID;
    }
}
