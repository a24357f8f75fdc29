/// <summary>
/// 带状态访问的界面接口, Lua 表通过 ILuaUIViewBridge 实现
/// </summary>
public interface ILuaUIView : IUIView
{
    bool isInit_get();
    void isInit_set(bool isinit);
    bool isShow_get();
    void isShow_set(bool isshow);
    string Parent_get();
    void Parent_set(string parentID);
}
