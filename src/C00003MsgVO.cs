using UnityEngine.Events;

/// <summary>
/// Data for C00003View.data. Callbacks may be null, and showAgainKey is read only when
/// showDontShowAgain is true.
/// </summary>
public class C00003MsgVO {
    /// <summary>
    /// 确认窗类型
    /// </summary>
    public C00003Type dialogType;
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
}
