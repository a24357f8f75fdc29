using UnityEngine.Events;

/// <summary>
/// Data for a C00002 confirm dialog: the fields of C00003MsgVO plus two button label overrides.
/// </summary>
public class C00002MsgVO {
    /// <summary>
    /// 确认窗类型
    /// </summary>
    public C00002Type dialogType;
    /// <summary>
    /// 标题
    /// </summary>
    public string title;
    /// <summary>
    /// 文本
    /// </summary>
    public string content;
    /// <summary>
    /// 是否显示不再显示复选框
    /// </summary>
    public bool showDontShowAgain;
    /// <summary>
    /// 是否显示不再显示复选框key值
    /// </summary>
    public DontShowAgain showAgainKey;
    /// <summary>
    /// 按下'确认'按钮回调
    /// </summary>
    public UnityAction confirmCallBack;
    /// <summary>
    /// 按下'取消'按钮回调
    /// </summary>
    public UnityAction cancelCallBack;
    /// <summary>
    /// 重写确认按钮文字
    /// </summary>
    public string confirmBtnStr;
    /// <summary>
    /// 重写取消按钮文字
    /// </summary>
    public string cancelBtnStr;
}
