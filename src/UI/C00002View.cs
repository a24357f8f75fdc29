/*
 * Confirm dialog driven by UIManager under the id "C00002_VIEW". OnRegister loads its prefab,
 * OnInit gets ViewRoot through LaunchUIView, finds the child widgets by path and wires the
 * buttons, and setting data fills the texts and shows or hides the checkbox and cancel button.
 * Both buttons run the caller's callback, then destroy the view through UIManager under the same
 * id that OnShow uses for the mask.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 确认窗: 确认/取消按钮, 可选"不再显示"复选框, ALERT 类型没有取消按钮
/// </summary>
public class C00002View : UIView
{
    C00002MsgVO _data;
    Button cancelBtn;
    Button confirmBtn;
    Text contentTxt;
    Text titleTxt;
    Toggle unShowChk;
    RectTransform Root;

    /// <summary>
    /// 初始化
    /// </summary>
    public override void OnInit()
    {
        // The child paths below must match the prefab's hierarchy; a missing node makes Find
        // return null and the GetComponent call throw.
        ViewRoot = LaunchUIView("C00002/Prefab/C00002View", null);
        Root = ViewRoot.transform.Find("Root").GetComponent<RectTransform>();
        titleTxt = ViewRoot.transform.Find("Root/TitleTxt").GetComponent<Text>();
        contentTxt = ViewRoot.transform.Find("Root/ContentTxt").GetComponent<Text>();
        unShowChk = ViewRoot.transform.Find("Root/UnShowChk").GetComponent<Toggle>();
        confirmBtn = ViewRoot.transform.Find("Root/ConfirmBtn").GetComponent<Button>();
        cancelBtn = ViewRoot.transform.Find("Root/CancelBtn").GetComponent<Button>();
        confirmBtn.onClick.AddListener(ConfirmCallBack);
        cancelBtn.onClick.AddListener(CancelCallBack);
    }
    public override void OnRegister()
    {
        // Runs when UIManager.RegisterUI registers the view, before OnInit runs on the first
        // ShowUI.
        ViewRootCache = Resources.Load<GameObject>("C00002/Prefab/C00002View");
    }
    public override void OnShow()
    {
        base.OnShow();
        UIManager.Instance.ShowUIMask("C00002_VIEW");
        // Scales Root up from zero over 0.2 seconds.
        UIManager.Instance.ShowDOTween(Root);
    }
    public override void OnHide()
    {
        // base.OnHide runs only after the shrink tween completes.
        UIManager.Instance.HidenDOTween(ViewRoot.GetComponent<RectTransform>(), base.OnHide);
    }

    public C00002MsgVO data
    {
        set
        {
            _data = value;
            // If the caller asked for the checkbox and the key is stored as true, the dialog
            // confirms at once without filling any text: the confirm callback runs and the view is
            // destroyed.
            if (value.showDontShowAgain == true && GlobalData.DontShowAgainDic.ContainsKey(_data.showAgainKey))
            {
                if (GlobalData.DontShowAgainDic[_data.showAgainKey] == true)
                {
                    ConfirmCallBack();
                    return;
                }
            }
            // A null string keeps the prefab's text.
            if (value.title != null)
            {
                titleTxt.text = value.title;
            }
            if (value.content != null)
            {
                contentTxt.text = value.content;
            }
            if (value.confirmBtnStr != null)
            {
                confirmBtn.transform.Find("Text").GetComponent<Text>().text = value.confirmBtnStr;
            }
            if (value.cancelBtnStr != null)
            {
                cancelBtn.transform.Find("Text").GetComponent<Text>().text = value.cancelBtnStr;
            }
            unShowChk.gameObject.SetActive(value.showDontShowAgain);
            // ALERT hides the cancel button; CONFIRM shows it.
            cancelBtn.gameObject.SetActive(value.dialogType != C00002Type.ALERT);
        }
    }

    void ConfirmCallBack()
    {
        if (_data.showDontShowAgain)
        {
            // Stores the checkbox state, so ticking it makes the next dialog with the same key
            // confirm itself.
            GlobalData.DontShowAgainDic[_data.showAgainKey] = unShowChk.isOn;
        }
        if (_data.confirmCallBack != null)
        {
            _data.confirmCallBack();
        }
        UIManager.Instance.DestroyUI("C00002_VIEW");
    }
    void CancelCallBack()
    {
        // Cancel leaves the stored don't-show-again flag unchanged.
        if (_data.cancelCallBack != null)
        {
            _data.cancelCallBack();
        }
        UIManager.Instance.DestroyUI("C00002_VIEW");
    }
}
