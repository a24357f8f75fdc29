/// <summary>
/// Holds constant tables for scene names, PlayerPrefs keys, item type codes and a startup parameter
/// key, plus two progress counters for hot-update downloads and resource loading.
/// </summary>
public class SceneName
{
  public const string START = "F0Scene";
  public const string LOGIN = "F1Scene";
  public const string HALL = "F2Scene";
  public const string MATCH = "F7Scene";
}
public class PrefsKey
{
  /// <summary>
  /// These keys are static fields, not const, so any code can reassign them at runtime.
  /// </summary>
  public static string USERLOCATION = "USERLOCATION";
  public static string SERVERIP = "SERVERIP";
  public static string SERVERPORT = "SERVERPORT";
  public static string MusicVolume = "MusicVolume";
  public static string EffectVolume = "EffectVolume";
  public static string TALKSET = "TALKSET";
}

public class ItemType
{
  public static int ROOMCARD = 1;
  public static int GOLDCOIN = 2;
  public static int RMB = 0;
}

public class StartUpParam
{
  public const string ROOMID = "roomId";
}
public class HotDownInfo
{
  public int nTotelfiles;
  public int nfiles;
  public int nHashcode;
  /// <summary>
  /// Sets the counters to zero, which int fields already hold by default.
  /// </summary>
  public HotDownInfo()
  {
    nHashcode = 0;
    nTotelfiles = 0;
    nfiles = 0;
  }
}
public class ResourceLoadingInfo
{
  public int nTotelfiles;
  public int nfiles;

  public ResourceLoadingInfo()
  {
    nTotelfiles = 0;
    nfiles = 0;
  }
}
