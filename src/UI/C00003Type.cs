/// <summary>
/// 提示窗类型
/// </summary>
public enum C00003Type
{
    ALERT,
}
