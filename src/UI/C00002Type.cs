/// <summary>
/// 确认窗类型
/// </summary>
public enum C00002Type
{
    ALERT,
    CONFIRM,
}
