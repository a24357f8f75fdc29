/// <summary>
/// 此 ID号不可改变  UI 基本积木系统   命名规则为 F游戏号 + 场景号 + 控件号
/// </summary>

public class UIViewSID
{
    /// <summary>
    /// F50000_VIEW_END is a different whole string from F50000_VIEW, so the two name separate
    /// views; F500066 and F500011 are likewise separate strings.
    /// </summary>
    public const string F50000_VIEW = "F50000_VIEW";
    public const string F50001_VIEW = "F50001_VIEW";
    public const string F50000_VIEW_END = "F50000_VIEW_END";
    public const string F500066_VIEW = "F500066_VIEW";
    public const string F50002_VIEW = "F50002_VIEW";
    public const string F500011_VIEW = "F500011_VIEW";
    public const string F50003_VIEW = "F50003_VIEW";
    public const string F50004_VIEW = "F50004_VIEW";
    public const string F50005_VIEW = "F50005_VIEW";
    public const string F40008_VIEW = "F40008_VIEW";
    /// <summary>
    /// C00003_VIEW and C00002_VIEW begin with C, not F, so they fall outside the naming rule stated
    /// on the class.
    /// </summary>
    public const string C00003_VIEW = "C00003_VIEW";
    public const string C00002_VIEW = "C00002_VIEW";
    public const string F40005_VIEW = "F40005_VIEW";
    public const string F400050_VIEW = "F400050_VIEW";
    public const string F123_VIEW = "F123_VIEW";
    public const string F124_VIEW = "F124_VIEW";
    public const string F113_VIEW = "F113_VIEW";
}
