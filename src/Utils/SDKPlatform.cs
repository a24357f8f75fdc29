/// <summary>
/// Names the two mobile platforms, Android and iOS.
/// </summary>
public enum SDKPlatform
{
    ANDROID,
    IOS,
}
