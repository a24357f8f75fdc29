/*
 * Holds process-wide game state in static fields: server addresses and ports, player and room
 * identifiers, hot-update download progress, audio volumes, card-table constants and UI flags.
 * Nothing here synchronizes access, so every reader and writer shares the same values, and fields
 * without initializers start at null, zero or false. Most fields are plain mutable statics that
 * other code assigns. Const fields are copied into callers at compile time, and readonly fields
 * are fixed once the type has been initialized.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections;
using LANLAZA.Data.TypeConversion;
public static class GlobalData
{

  /// <summary>
  /// Starts null, so it must be assigned before any lookup or Add.
  /// </summary>
  public static Dictionary<string, Hash128> HotUpdateModuleArray;

  public static string ServerMsg;

  public static string UpSpeedKB;//时时下载速度
  /// <summary>
  /// Download progress values are kept as preformatted strings, so any arithmetic on them needs
  /// parsing first.
  /// </summary>
  public static string UpSizeMB;
  public static string AllSize;
  public static string CurreySize;

  public static int UserId;
  public static int AdsType;
  public static int OtherUserId;//分享他人ID
  public static string InvitNick;//邀请玩家昵称
  public static string OtherIconUrl;//邀请玩家头像

  public static ulong PlayerId;
  public static uint landbordID;//重连房间ID，默认为0


  /// <summary>
  /// Expression-bodied, so each read returns the same fixed literal; nothing is stored and it
  /// cannot be assigned.
  /// </summary>
  public static string WebRequestUrl => "http://203.0.113.10:6652/StreamingAssets";


  /// <summary>
  /// Loads by path from a Resources folder, with the extension left off; Unity returns null when no
  /// Sprite exists at that path.
  /// </summary>
  public static Sprite ResourceSprite(string path)
  {
    return Resources.Load<Sprite>(path);
  }
  public static SDKPlatform sdkPlatform = SDKPlatform.ANDROID;

  /// <summary>
  /// Captured once when GlobalData is first touched, and despite its name it holds the persistent
  /// data path.
  /// </summary>
  public static string streamingAssetsPath = Application.persistentDataPath;



  public static bool bUseRemoteCode = true;
  //是否使用远程下载

  public static string HotUpdateModuleFrame = string.Empty;
  //框架热更模块
  public static bool bUseLoaclLuaCode = false;
  //是否使用本地lua代码
  public static bool ShowIpInput = false;//显示ip充值框

  //热更新下来的
  public static bool Updated = false;
  public static string LoaclVersion = "14.0.0";
  //本地版本号
  public static string Location = string.Empty;//玩家gps位置
  public static int LoginType = 1;        /*登录类型，有账号和游客登登录*/


  public static string LoginServer = "203.0.113.20";          /*登陆服务器ip */
  public static int LoginPort = 6651;              /*登陆服务器port */

  public static string HallServer = string.Empty;              /*大厅服务器ip 动态获取*/
  public static int HallPort = 0;              /*大厅服务器port 动态获取*/

  public static string MatchServer = string.Empty;
  //兑换服务器Ip
  public static int MatchPort = 0;
  //兑换服务器port

  public static string TOKEN = string.Empty;              /*用于转换大厅服务器时校验*/

  /*语音相关*/
  public static int speekType = 0;
  public static int speekSix = 1;
  public static bool isCommon = false;

  public static string BackGround = "1";//游戏背景
  public static bool isIcon = false;//牌面
  public static bool isBreakline = false;//牌背

  public static int TableID = 0;
  public static bool IsCreatPaiYouQuan = false;
  public static int PaiYouQuanCardCount = 0;

  public static uint TeahouseID;
  public static uint TeahouseNum;
  public static uint ClubID;
  public static string ClubName;
  public static string WeixinID;
  public static int RoomID = 0;
  public static int PlayBackNm = 0;//牌局回访的局数

  public static int PopMsgMax = 3;
  public static bool isDebugModel = false;
  public static bool isDebugBattle = false;
  public static bool hasHeap = true;//玩家是否在搓牌状态

  public static string ImageUrl = "http://n1.itc.cn/img8/wb/recom/2016/09/01/147270294746300204.JPEG";
  public static int SIT_NUM = 4;
  /// <summary>
  /// Holds four entries, the same count as SIT_NUM.
  /// </summary>
  public static int[] NextSits = new int[] { 1, 2, 3, 4 };

  public static string user_location = "0,0";
  public static int STICKER_NUM = 15;

  /// <summary>
  /// 飘屏幕顶端发的话
  /// </summary>
  public static float STICKER_LENGTH = 2f;
  public static float STICKER_SPEED = .08f;



  public static int SENDCARD_NUM = 53;
  public static int SEND_SINGLE = 4;
  public static int PLAYER_CARD_NUM = 13;
  //other sit cards angle
  public static int[] SitCardCloseArr = new int[] { 180, 90, 45, 90 };

  /// <summary>
  /// As a const it is copied into calling assemblies at compile time, so changing it needs them
  /// rebuilt.
  /// </summary>
  public const int DISLOVE_APPLY_TIMEOUT = 300;
  //startup parameters
  public static bool isStartUp = true;
  public static string StartUpParam = null;
  public const string ShareUrl = "https://download.example/share";


  //游戏启动进入的时间
  public static DateTime StartTime = DateTime.Parse("1970-1-1");


  /// <summary>
  /// Each int converts implicitly to a LayerMask whose bit field equals that number; readonly
  /// blocks reassignment after type initialization.
  /// </summary>
  public static readonly LayerMask LAYER_DEFAULT = 0;
  public static readonly LayerMask OTHER_CARDS = 8;
  public static readonly LayerMask SELF_HAND_CARDS = 9;
  public static readonly LayerMask RIGHT_HAND_CARDS = 10;
  public static readonly int CARDBG_LAYER = 1;
  public static readonly int CARD_LAYER = 2;
  public static readonly int CARDFRONT_LAYER = 3;
  public static float BGMVolume = 1;
  /// <summary>
  /// The cache copies start equal to the live volumes, at full scale 1.
  /// </summary>
  public static float BGMVolume_Cache = 1;
  public static float EffectAudioVolume_Cache = 1;
  /// <summary>
  /// Null until assigned, like HotUpdateModuleArray.
  /// </summary>
  public static Dictionary<DontShowAgain, bool> DontShowAgainDic;
  public static float TalkVolume = 1;
  public static float EffectAudioVolume = 1;
  public static int MaxCharNum = 15;
  public static int SendChatInvoke = 0;
  public const string FACE_PREFIX = "#Face";

  #region Console filter object
  /* Console filter object 
	*/
  public static int maxLogs = 2000; //控制台最多保存log条数
  public static bool isPlaying = false; //是否正方播放牌局
  public static bool isDropped = false; //是否丢失链接（假退出）
  public static bool isFrist = false;
  //是否是逻辑接通的第一次进入taksui牌局
  public static bool isTehouseGame = false;
  //是否通过俱乐部发起的taksui牌局
  public static bool isTehouse = false; //判断当前游戏状态
  /// <summary>
  /// Untyped list with no cap of its own; maxLogs is only a number stored beside it.
  /// </summary>
  public static ArrayList logs = new ArrayList();
  #endregion

  #region 背景音乐控制
  public static bool music = false;
  public static bool effect = false;
  #endregion

  public static bool JoinFromPaiYouQuan = false; //是否从朋友圈加入组局

  public static int PaiYouQuanRoomNo = 0;
  public static ulong paiYouQuanID;
  public static int floorID = 0;
  public static int CurrentSettingPanelType = 0;
}
