/// <summary>
/// 不再显示复选框的key值 (GlobalData.DontShowAgainDic)
/// </summary>
public enum DontShowAgain
{
    HINT,
}
