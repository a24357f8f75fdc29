/// <summary>
/// UIManager 管理的界面接口, Lua 表通过 IUIViewBridge 实现
/// </summary>
public interface IUIView
{
    void OnInit();
    void OnShow();
    void OnHide();
    void OnDestroy();
    void OnRegister();
    void OnRemove();
    void Update();
    void FixedUpdate();
}
