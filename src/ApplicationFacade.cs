using PureMVC.Interfaces;
using PureMVC.Patterns;

/// <summary>
/// 游戏的外观
/// </summary>
public class ApplicationFacade : Facade
{
    /// <summary>
    /// 单例, 与 Facade.Instance 是同一个对象
    /// </summary>
    public new static ApplicationFacade Instance
    {
        get { return (ApplicationFacade)Facade.Instance; }
    }
}
