/*
 * Shows a notice that fades out and destroys itself, with an optional remembered "don't show
 * again" choice. OnRegister loads the prefab into ViewRootCache, OnInit builds the view and finds
 * its controls, and OnShow starts the fades. The data setter fills the texts, or confirms at once
 * when the stored choice says to skip. Confirming saves the toggle into
 * GlobalData.DontShowAgainDic under the message key, runs the caller's callback and destroys the
 * view registered as C00003_VIEW.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class C00003View : UIView
{
    C00003MsgVO _data;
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
        ViewRoot = LaunchUIView("C00003/Prefab/C00003View", null);
        Root = ViewRoot.transform.Find("Root").GetComponent<RectTransform>();
        titleTxt = ViewRoot.transform.Find("Root/TitleTxt").GetComponent<Text>();
        contentTxt = ViewRoot.transform.Find("Root/ContentTxt").GetComponent<Text>();
        unShowChk = ViewRoot.transform.Find("Root/UnShowChk").GetComponent<Toggle>();
        confirmBtn = ViewRoot.transform.Find("Root/ConfirmBtn").GetComponent<Button>();
        confirmBtn.onClick.AddListener(ConfirmCallBack);
    }
    public override void OnRegister()
    {
        ViewRootCache = Resources.Load<GameObject>("C00003/Prefab/C00003View");
    }
    public override void OnShow()
    {
        base.OnShow();
        UIManager.Instance.ShowUIMask("C00003_VIEW");
        UIManager.Instance.ShowDOTween(Root);
        ViewRoot.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, -10);
        ViewRoot.transform.Find("Root/Frame1").GetComponent<Image>().DOColor(new Color(1, 1, 1, 0f), 12);
        ViewRoot.transform.Find("Root/Frame2").GetComponent<Image>().DOColor(new Color(1, 1, 1, 0.0f), 12);
        ViewRoot.transform.Find("Root/Image").GetComponent<Image>().DOColor(new Color(0, 0, 0, 0.0f), 12);
        // The title fade lasts 1.5 seconds and its completion destroys the view, so the panel is
        // gone long before the 12-second frame fades finish.
        titleTxt.DOColor(new Color(1, 1, 1, 0), 1.5f).OnComplete(delegate() { UIManager.Instance.DestroyUI("C00003_VIEW"); }); ;
    }
    public override void OnHide()
    {
        UIManager.Instance.HidenDOTween(ViewRoot.GetComponent<RectTransform>(), base.OnHide);
    }

    public C00003MsgVO data
    {
        set
        {
            _data = value;
            // A skip happens only when the message asks for the checkbox and its key was stored as
            // true; confirming then runs the callback and destroys the view without filling any
            // text. The setter uses controls found in OnInit, so it must be assigned after OnInit.
            if (value.showDontShowAgain == true && GlobalData.DontShowAgainDic.ContainsKey(_data.showAgainKey))
            {
                if (GlobalData.DontShowAgainDic[_data.showAgainKey] == true)
                {
                    ConfirmCallBack();
                    return;
                }
            }
            if (value.content != null)
            {
                contentTxt.text = value.content;
            }
            if (value.title != null)
            {
                titleTxt.text = value.title;
            }
            unShowChk.gameObject.SetActive(value.showDontShowAgain);
            contentTxt.text = _data.content;
        }
    }

    void ConfirmCallBack()
    {
        if (_data.showDontShowAgain)
        {
            // Stores the toggle's state, so ticking it makes the next message with this key
            // confirm itself in the data setter.
            GlobalData.DontShowAgainDic[_data.showAgainKey] = unShowChk.isOn;
        }
        if (_data.confirmCallBack != null)
        {
            _data.confirmCallBack();
        }
        UIManager.Instance.DestroyUI("C00003_VIEW");
    }
    void CancelCallBack()
    {
        if (_data.cancelCallBack != null)
        {
            _data.cancelCallBack();
        }
        UIManager.Instance.DestroyUI("C00003_VIEW");
    }
}
