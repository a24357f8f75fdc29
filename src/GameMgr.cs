/*
 * Boots the client: a MonoBehaviour singleton creates an xLua environment with a file or
 * asset-bundle loader, brings local data up to date, then runs the Lua entry script and
 * initializes asset bundles. Startup takes one of three paths: unpack packaged files when updating
 * is off on a mobile platform, check a remote version file and download changed module files, or
 * go straight to initialization. Each frame it drains two lock-free queues. Outbound messages go
 * to the matching connection, and inbound payloads go to handlers registered by channel and child
 * number. Downloads are handed to a ThreadManager and polled every frame until the thread reports
 * the file finished.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.IO;
using System.Text;
using System.Threading;
using Utils;
using XLua;
using LANLAZA.Data;
using LANLAZA.Data.LtiJson;
using UnityEngine.UI;
using Platform.Net;
using PureMVC.Interfaces;
using PureMVC.Patterns;

/// <summary>
/// Unbounded lock-free FIFO of linked nodes. _head always points at a sentinel whose Next is the
/// first real item, so producers work at the tail and consumers at the head. Both retry with
/// Interlocked.CompareExchange until their swap succeeds.
/// </summary>
public class ConcurrentLinkedQueue<T>
{
    class Node
    {
        internal T Item;
        internal Node Next;
        public Node(T item, Node next)
        {
            this.Item = item;
            this.Next = next;
        }
    }
 
    /// <summary>
    /// The item held by the sentinel has already been dequeued or is default(T).
    /// </summary>
    private Node _head;
    /// <summary>
    /// _tail may lag one node behind the true last node; any thread that sees this moves it
    /// forward.
    /// </summary>
    private Node _tail;
 
    public ConcurrentLinkedQueue()
    {
        // The queue starts with a dummy node, so head and tail are never null and an empty queue
        // is a sentinel with no Next.
        _head = new Node(default(T), null);
        _tail = _head;
    }
    public bool IsEmpty
    {
        get
        {
            // Only the sentinel's link is read, so the answer can be stale as soon as another
            // thread enqueues or dequeues.
            return _head.Next == null;
        }
    }

    public bool Clear()
    {
        // Swaps in a fresh sentinel; nodes already linked are dropped rather than dequeued, and
        // the method always returns true.
        _head = new Node(default(T), null);
        _tail = _head;
        return true;
    }
    public void Enqueue(T item)
    {
        Node newNode = new Node(item, null);
        // Loops until the new node is linked. Each pass snapshots tail and its Next, since other
        // threads may change either between reads.
        while (true)
        {
            Node tail = _tail;
            Node next = tail.Next;

            // Rechecks that _tail did not move after the snapshot; otherwise tail and next may not
            // belong together and the pass starts over.
            if (tail == _tail)
            {
                if (next == null)
                {
                    //判断当前队列的尾结点的next是否是尾结点，如果是则把节点接在当前队列的尾部
                    if (Interlocked.CompareExchange(ref tail.Next, newNode, next) == next)
                    {
                        //判断当前的队列的尾结点是否发生的改变，如果未改变则把队列的尾结点设置成刚入队的新节点
                        Interlocked.CompareExchange(ref _tail, newNode, tail);
                        // Once linked, the node is in the queue. If the tail swap failed, another
                        // thread has already advanced _tail, so returning is still correct.
                        return;
                    }
                }
                else
                {
                    //如果不是则判断当前队列的尾结点是否发生改变，如果发生改变则把队列的尾结点设置为新队列的尾结点
                    Interlocked.CompareExchange(ref _tail, next, tail);

                }
            }
        }
    }
    public bool TryDequeue(out T result)
    {
        // Returns false with default(T) when only the sentinel is left. On success, the node that
        // held the item becomes the new sentinel.
        result = default(T);
        while (true)
        {

            // Snapshots head, tail and the first real node. The head == _head check discards the
            // pass if another consumer moved the head meanwhile.
            Node head = _head;
            Node tail = _tail;
            Node next = head.Next;
            if (head == _head)
            {
                // Empty means the sentinel has no Next. When head equals tail but next exists, the
                // tail is lagging and is advanced first so _head never moves past _tail.
                if (next == null)
                {
                    result = default(T);
                    return false;

                }
                else if (head == tail)
                {
                    //判断当前出队的双指针是否都否是指向队列的尾结点
                    Interlocked.CompareExchange(ref _tail, next, tail);

                }
                else
                {
                    // The item is read before the head swap, because after a successful swap
                    // another consumer may take this node as its sentinel. If the swap fails, the
                    // next pass overwrites result.
                    result = next.Item;
                    //判断当前队列的原先的列头是否发生改变，如果为改变则把队列默认指向的队列头result设置为队列的列头
                    if (Interlocked.CompareExchange(ref _head, next, head) == head)
                    {
                        break;
                    }
                }
            }
        }
        return true;
    }
}

/// <summary>
/// Single scene-persistent component; Awake sets instance and Instance reads it, so a second
/// GameMgr would overwrite it.
/// </summary>
[CSharpCallLua]
public class GameMgr : MonoBehaviour
{
    /// <summary>
    /// Handler signature for inbound payloads: it receives the raw bytes of one message, looked up
    /// by channel and child number in msgHandleDic.
    /// </summary>
    [CSharpCallLua]
    public delegate void MsgHandlerFun(byte[] bytes);

    /// <summary>
    /// Inspector values copied into GlobalData in Awake, before the rest of startup reads them.
    /// </summary>
    public bool Updated;
    public bool ShowInput;
    /// <summary>
    /// Inbound and outbound queues; any thread can enqueue, and Update drains both on the main
    /// thread.
    /// </summary>
    public ConcurrentLinkedQueue<ReciveMsgVO> ReciveMsgPool = new ConcurrentLinkedQueue<ReciveMsgVO>();
    public ConcurrentLinkedQueue<SendMsgVO> SendMsgPool = new ConcurrentLinkedQueue<SendMsgVO>();

    public LuaEnv luaenv;

    private static GameMgr instance;

    public static GameMgr Instance
    {
        get { return instance; }
    }

    /// <summary>
    /// Base address plus a platform folder. For example, on Android the result is
    /// GlobalData.WebRequestUrl followed by "/Android/"; all other platforms use "/Windows/".
    /// </summary>
    public static string WebUrl
    {
        get
        {
            string url = "/Windows/";

            if (Application.platform == RuntimePlatform.Android)
            {
                url = "/Android/";
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                url = "/IOS/";
            }

            return GlobalData.WebRequestUrl + url;
        }
    }

    private string versionUrl
    {
        get
        {
            // The time-stamp query makes the request URL change with the clock.
            return WebUrl + "version.txt?v=" + DateTime.Now.ToString("yyyymmddhhmmss");
        }
    }

    private string pre_gameid_abtype;

    /// <summary>
    /// Two-level handler table keyed by channel number widened to ulong, then by child number.
    /// GameMgrInit builds it in Start, so handlers cannot be added or dispatched before Start has
    /// run.
    /// </summary>
    private Dictionary<ulong, Dictionary<short, MsgHandlerFun>> msgHandleDic;
    private UnityEngine.GUIStyle style;

    // Use this for initialization
    void Awake()
    {
        Input.multiTouchEnabled = false;
        GlobalData.Updated = Updated;
        GlobalData.ShowIpInput = ShowInput;
        // Set before anything else in startup can call Instance.
        instance = this;
        luaenv = new LuaEnv();
        threadManager = gameObject.AddComponent<ThreadManager>();
        resourceManager = gameObject.AddComponent<ResourceManager>();

        // The update panel is created under PopUpUI, so that field must be assigned in the scene.
        // Its SetProgress becomes the download progress callback.
        GameObject popPop = UnityEngine.GameObject.Instantiate(Resources.Load<GameObject>("UpdatePanel/UpdatePanel"), PopUpUI.transform);
        updateManager = popPop.GetComponent<UpdateManager>();
        OnDownLoadProgressEvent = updateManager.SetProgress;
        popPop.transform.localPosition = Vector3.zero;
        popPop.transform.localScale = Vector3.one;

        // The loader is fixed at startup: either local .lua files under Assets/Lua, or text assets
        // inside downloaded bundles.
        if (GlobalData.bUseLoaclLuaCode)
        {
            luaenv.AddLoader((ref string path) =>
            {
                byte[] data = null;

                // A require of "hotcode/VelriniaXlua/main" maps to
                // Assets/Lua/VelriniaXlua/main.lua; a missing file returns null.
                string pathS = path.Replace("hotcode/", "");

                string filename = Application.dataPath + "/Lua/" + pathS + ".lua";

                if (File.Exists(filename))
                {
                    data = File.ReadAllBytes(filename);
                }
                return data;
            });
        }
        else
        {
            luaenv.AddLoader((ref string path) =>
            {
                byte[] data = null;
                if (GlobalData.bUseRemoteCode)//资源模式使用热更新资源
                {
                    Debug.Log("Awake luaenv.AddLoader path = " + path);

                    // Lower-cased to match bundle and asset names. For example,
                    // "hotcode/VelriniaXlua/main" becomes "velriniaxlua/main", read from bundle
                    // "velriniaxlua".
                    string pathS = path.Replace("hotcode/", "").ToLower();

                    int pos = pathS.IndexOf("/");



                    // A path with no slash, or one starting with a slash, has no bundle segment
                    // and loads nothing.
                    if (pos > 0)
                    {
                        string bundleName = pathS.Substring(0, pos);

                        AssetBundle bundle = ResourceManager.Instance.LoadAssetBundle(bundleName);

                        if (bundle != null)
                        {
                            string[] assets = bundle.GetAllAssetNames();
                            for (int i = 0; i < assets.Length; i++)
                            {
                                // The first asset whose name contains "/velriniaxlua/main."
                                // matches, whatever its extension, and its text is returned as
                                // UTF-8 bytes.
                                if (assets[i].IndexOf("/" + pathS + ".") > -1)
                                {
                                    TextAsset textAsset = bundle.LoadAsset(assets[i]) as TextAsset;
                                    data = Encoding.UTF8.GetBytes(textAsset.ToString());
                                    break;
                                }
                            }
                        }
                    }
                }
                return data;
            });
        }


        Utils.Timer.Instance.Init();
        // -1 is SleepTimeout.NeverSleep, which keeps the screen on.
        Screen.sleepTimeout = -1;
        AndroidStatusBar.dimmed = false;
        AndroidStatusBar.statusBarState = AndroidStatusBar.States.Hidden;
    }

    // Use this for initialization
    void Start()
    {
        // Must run first, because it creates msgHandleDic, which the message methods in Update
        // need.
        GameMgrInit();


        Application.targetFrameRate = 24;

        // Without updates on mobile, packaged files are unpacked into the data folder. With
        // updates, the remote version decides. Otherwise Lua and bundles start at once.
        if (!GlobalData.Updated && Application.isMobilePlatform)
        {
            StartCoroutine(OnExtractResource());
        }
        else if (GlobalData.Updated)
        {
            Debug.LogError("检查版本更新");
            StartCoroutine(CheckVersion());
        }
        else
        {
            OnResourceInited();
        }

        if (m_voiceengine == null)
        {
            m_voiceengine = gcloud_voice.GCloudVoice.GetEngine();
            // openId is the current number of seconds since the Unix epoch as a decimal string, so
            // it changes on each launch.
            TimeSpan secondsSpan = new TimeSpan(DateTime.UtcNow.Ticks - new DateTime(1970, 1, 1, 0, 0, 0, 0).Ticks);
            string m_openId = Convert.ToInt64(secondsSpan.TotalSeconds).ToString();
            m_voiceengine.SetAppInfo("YOUR_GCLOUD_APP_ID", "YOUR_GCLOUD_APP_KEY", m_openId);
            m_voiceengine.Init();
            m_voiceengine.SetMode(gcloud_voice.GCloudVoiceMode.RealTime);
        }
    }


    IEnumerator CheckVersion()
    {
        // Reads version.txt as JSON with at least "version" and "loginType". The version is split
        // on dots, and only parts 0 and 2 are compared with the stored local version, so it needs
        // at least three parts.
        Debug.LogError("versionUrl:" + versionUrl);

        WWW www = new WWW(versionUrl);
        yield return www;

        // On a network error only the alert is shown, and startup does not continue from here.
        if (www.error != null)
        {
            Debug.LogError(www.error);
            C00003MsgVO vo = new C00003MsgVO();
            vo.dialogType = C00003Type.ALERT;
            vo.title = "提示";
            vo.content = www.error;
            C00003View view = UIManager.Instance.ShowUI("C00003_VIEW", string.Empty) as C00003View;
            view.data = vo;
        }
        else
        {
            Debug.LogError(www.text);

            GlobalData.ServerMsg = www.text;

            Debug.LogError("本地版本:" + PlayerPrefs.GetString(VersionKey, GlobalData.LoaclVersion));

            jsonVersion = JsonMapper.ToObject(www.text);
            string romateVersion = jsonVersion["version"].ToString();
            GlobalData.LoginType = int.Parse(jsonVersion["loginType"].ToString());
            romateVersionArr = romateVersion.Split('.');
            // The stored version falls back to GlobalData.LoaclVersion until an update saves one
            // under VersionKey.
            string[] localVersionArr = PlayerPrefs.GetString(VersionKey, GlobalData.LoaclVersion).Split('.');

            // Example with local "1.0.3": remote "2.0.3" sets StrongUpdate, remote "1.5.4"
            // downloads module main, and remote "1.5.3" goes straight to initialization.
            if (romateVersionArr[0] != localVersionArr[0])
            {
                Debug.LogError("请更新新版");
                // With the stored version deleted, the next start compares against
                // GlobalData.LoaclVersion again.
                PlayerPrefs.DeleteKey(VersionKey);
                StrongUpdate = true;
                OnResourceInited();
            }
            else if (romateVersionArr[2] != localVersionArr[2])
            {
                Debug.LogError("请等待更新资源");
                StartCoroutine(RequestFile("main", () => {
                    Debug.LogError("更新完成");
                    // Saved only after module main finished, so an interrupted download is
                    // compared and retried on the next start.
                    PlayerPrefs.SetString(VersionKey, romateVersion);
                    OnResourceInited();
                }));
            }
            else
            {
                OnResourceInited();
            }
        }
    }

    void OnGUI()
    {
        // Screen capture runs from OnGUI whenever UIManager sets needSaveScreen.
        if (UIManager.Instance.needSaveScreen)
        {
            UIManager.Instance.SaveScreenTexture();
        }
    }

    /// <summary>
    /// Drag-gesture state. The strokes are down by over 100 pixels, then right by over 100, then up
    /// by over 100, and moveIndex counts completed strokes from 0 to 3.
    /// </summary>
    Vector2 moveStart = Vector2.zero;
    uint moveIndex = 0;

    void Update()
    {
        // Outbound messages are sent before inbound ones are dispatched, all on the main thread;
        // timers and UI update afterwards.
        SendMsgHandler();
        ReciveMsgHandler();
        Utils.Timer.Instance.DoUpdate();
        UIManager.Instance.Update();
        if (Input.GetMouseButtonDown(0))
        {
            // A new press restarts the gesture from its position.
            moveStart = Input.mousePosition;
            moveIndex = 0;
        }
        else if (Input.GetMouseButton(0))
        {
            var moveCurr = Input.mousePosition;            
            // Each stroke is measured from where the previous one ended. For example, pressing at
            // y=500 and dragging to y=380 completes the first stroke and moves moveStart there.
            if (moveIndex == 0 && moveStart.y - moveCurr.y > 100)
            {
                moveIndex++;
                moveStart = moveCurr;
            }
            if (moveIndex == 1 && moveCurr.x - moveStart.x > 100)
            {
                moveIndex++;
                moveStart = moveCurr;
            }
            if (moveIndex == 2 && moveCurr.y - moveStart.y > 100)
            {
                moveIndex++;
            }
        }

        // Keyboard shortcuts run Lua test functions, open F10001_VIEW, close the network, or send
        // a login notification with an empty WXUserInfo.
        if (Input.GetKeyDown(KeyCode.D))
        {
            luaenv.DoString("F50001Mediator:TestJiao()");
        }
        if (Input.GetKeyDown(KeyCode.F))
        {
            luaenv.DoString("MJCardManager.CheckJiao2()");
        }
        if (Input.GetKeyDown(KeyCode.G))
        {
            luaenv.DoString("F50001Mediator:TestJiao1()");
        }

        if (Input.GetKeyDown(KeyCode.E))
        {
            UIManager.Instance.ShowUI("F10001_VIEW", string.Empty);
        }

        if (Input.GetKeyDown(KeyCode.B))
        {
            Platform.Net.NetMgr.Instance.Close();
        }
        if (Input.GetKeyDown(KeyCode.U))
        {
            var info = new WXUserInfo();
            ApplicationFacade.Instance.SendNotification("MEDI_LOGIN_WXLOGINSUCCEED", info);
        }

        if (Input.GetKeyDown(KeyCode.O))
        {
            luaenv.DoString("F50001Mediator:Test()");
        }
    }

    public void SS(List<string> A)
    {
        // A must hold at least two entries.
        Debug.LogError(A[0]);
        Debug.LogError(A[1]);
    }

    public static int GetStrLength(string value)  
    {  
        // Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
        // counts as 2.
        return value.Length;  
    }  

    void FixedUpdate()
    {
        Utils.Timer.Instance.DoFixUpdate();
        UIManager.Instance.FixedUpdate();
    }

    void OnDestroy()
    {
        // Disposes the Lua environment first, then removes the mediator registered in GameMgrInit.
        luaenv.Dispose();
        ApplicationFacade.Instance.RemoveMediator("GAMEMGR_MEDIATOR");
        NetMgr.Instance.OnDisable();
    }

    void SendMsgHandler()
    {
        // Empties SendMsgPool each frame. A null dequeue is skipped rather than ending the loop,
        // which stops only once IsEmpty is true.
        while (!SendMsgPool.IsEmpty)
        {
            SendMsgVO msg = null;

            SendMsgPool.TryDequeue(out msg);

            if (msg == null)
            {
                continue;
            }

            if (GlobalData.LoginServer == "127.0.0.1")
            {
                Platform.Model.ServerAi.ClientAIMgr.Instance.SendBuff(msg.channel, msg.type, msg.tbuff);
            }
            else
            {
                // Otherwise the message goes to the connection registered under its socketType; if
                // there is none, it is only logged.
                if (NetMgr.Instance.ConnentionDic.ContainsKey(msg.socketType))
                {
                    NetMgr.Instance.ConnentionDic[msg.socketType].SendBuff(msg.channel, msg.cchild, msg.type, msg.tbuff, msg.offCheckTimeOut);
                }
                else
                {
                    Debug.LogError("send:" + msg.socketType);
                }
            }

            // Type 2 messages are logged only when ShowIpInput is on and the channel is not 10000;
            // other types go to the send log.
            if (msg.type != 2)
            {
                Platform.Model.ServerAi.ClientAIMgr.Instance.ShowSendMsgLog(msg.channel, msg.tbuff);
            }
            else
            {
                if (GlobalData.ShowIpInput && msg.channel != 10000)
                {
                    Debug.Log("send lua message! 消息号:" + msg.channel + " 子消息号:" + msg.cchild);
                }
            }
        }
    }

    void ReciveMsgHandler()
    {
        // Dispatches each inbound message to msgHandleDic[channel][cchild]; unregistered pairs are
        // logged and dropped.
        while (!ReciveMsgPool.IsEmpty)
        {
            ReciveMsgVO msg = null;

            ReciveMsgPool.TryDequeue(out msg);

            if (msg == null)
            {
                continue;
            }

            // The channel is widened through uint to ulong, as AddMsgHandler does, so an int
            // channel of -1 becomes 4294967295 on both sides and still matches.
            uint msgNo = (uint)msg.channel;
            short ch = msg.cchild;

            if (GlobalData.ShowIpInput)
            {
                if (msgNo != 10000)
                {
                    Platform.Model.ServerAi.ClientAIMgr.Instance.ShowMsgLog(String.Format("消息:{0} 消息号:{1} 子消息号:{2}", msgNo.ToString(), msg.channel, msg.cchild));
                }
            }
            ulong index = (ulong)msgNo;
            if (msgHandleDic.ContainsKey(index) && msgHandleDic[index].ContainsKey(ch))
            {
                msgHandleDic[index][ch](msg.bytes);
            }
            else
            {
                Debug.LogError("不存在命令:" + index + "-" + ch);
            }
        }
    }

    void GameMgrInit()
    {
        // The mediator name must match the one removed in OnDestroy.
        ApplicationFacade.Instance.RegisterMediator(new GameMgrMediator("GAMEMGR_MEDIATOR", this));
        RegisterUIView();

        // Requires an object named AudioSystem in the scene.
        GameObject audioSystem = GameObject.Find("AudioSystem").gameObject;
        // These objects survive scene loads together with this component.
        UnityEngine.Object.DontDestroyOnLoad(this);
        UnityEngine.Object.DontDestroyOnLoad(UnityEngine.Camera.main);
        UnityEngine.Object.DontDestroyOnLoad(UIManager.Instance.UiRoot);
        UnityEngine.Object.DontDestroyOnLoad(audioSystem);

        msgHandleDic = new Dictionary<ulong, Dictionary<short, MsgHandlerFun>>();
    }

    public void AddMsgHandler(uint msgNo, short ch, MsgHandlerFun msgHandler)
    {
        ulong index = (ulong)msgNo;
        if (!msgHandleDic.ContainsKey(index))
        {
            msgHandleDic.Add(index, new Dictionary<short, MsgHandlerFun>());
        }
        // A repeated msgNo and ch pair makes Dictionary.Add throw, so the old handler must be
        // removed before a new one is added.
        msgHandleDic[index].Add(ch, msgHandler);
    }

    public void AddMsgHandler(int msgNo, short ch, MsgHandlerFun msgHandler)
    {
        AddMsgHandler((uint)msgNo, ch, msgHandler);
    }

    public void RemoveMsgHandler(uint msgNo, short ch, MsgHandlerFun msgHandler)
    {
        // The handler argument is not compared: whatever is registered under ch for this msgNo is
        // removed. Unknown channel numbers return quietly.
        ulong index = (ulong)msgNo;
        if (!msgHandleDic.ContainsKey(index))
        {
            return;
        }
        msgHandleDic[index].Remove(ch);
    }

    public void RemoveMsgHandler(int msgNo, short ch, MsgHandlerFun msgHandler)
    {
        RemoveMsgHandler((uint)msgNo, ch, msgHandler);
    }

    private void RegisterUIView()
    {
        UIManager.Instance.RegisterUI("C00002_VIEW", new C00002View());
        UIManager.Instance.RegisterUI("C00003_VIEW", new C00003View());
    }

    public void onWeChatLogin(string str)
    {
        Debug.Log("VELRINIA onWeChatLogin in");
        // The JSON string is mapped by JsonUtility onto WXUserInfo fields, then sent as a login
        // notification.
        WXUserInfo info = JsonUtility.FromJson<WXUserInfo>(str);
        ApplicationFacade.Instance.SendNotification("MEDI_LOGIN_WXLOGINSUCCEED", info);
    }

    public void ShowMessage(string msg)
    {
        Debug.LogError(msg.ToString());
    }

    public void onShareWeChat(String result)
    {
        Debug.LogError(result.ToString());
    }

    public void onShareWeChatResult(string result)
    {
        Debug.Log("onShareWeChatResult in result=" + result);
        // Only "true", in any letter case, counts as success; anything else shows the failure
        // text.
        result = result.ToLower();

        C00003MsgVO vo = new C00003MsgVO();
        vo.content = result == "true" ? "分享成功" : "分享失败";
        vo.dialogType = C00003Type.ALERT;
        C00003View view = UIManager.Instance.ShowUI("C00003_VIEW", string.Empty) as C00003View;
        view.data = vo;
    }

    /// <summary>
    /// Static download state: moduleData maps module names to file lists, and downloadFiles
    /// collects finished paths across calls.
    /// </summary>
    public static JsonData moduleData = null;
    private static Dictionary<string, string> fileLists = new Dictionary<string, string>();
    private static List<string> downloadFiles = new List<string>();

    /// <summary>
    /// PlayerPrefs key of the last installed version string.
    /// </summary>
    public static string VersionKey = "version";

    /// <summary>
    /// Set when the major version part differs from the remote one.
    /// </summary>
    public static bool StrongUpdate = false;

    /// <summary>
    /// True only after LoadDynamicObject has created m_downassetDty and name has been added to it.
    /// </summary>
    public bool IsLoadedOnNet(string name) 
    {
        bool flag = false;
        if (this.m_downassetDty != null && this.m_downassetDty.ContainsKey(name))
        {
            return true;
        }

        return flag;
    }

    public Dictionary<string, object> m_downassetDty;
    /// <summary>
    /// Resets download bookkeeping. Without updates it starts Lua at once; otherwise it first
    /// fetches module main.
    /// </summary>
    IEnumerator LoadDynamicObject()
    {
        Debug.Log("执行测试 LoadDynamicObject 1 "+TimeHandle.Instance.GetDateTimeByTimestamp(TimeHandle.Instance.GetTimestamp()));
        m_downassetDty = new Dictionary<string, object>();
        GlobalData.HotUpdateModuleArray = new Dictionary<string, Hash128>();
        if (!GlobalData.Updated)
        {
            OnResourceInited();
            yield return 0;
        }
        else
        {
            StartCoroutine(RequestFile("main", OnResourceInited));
        }
    }

    public GameObject PopUpUI;
    public Dictionary<string, string> bundleDataDic;
    ThreadManager threadManager;
    ResourceManager resourceManager;

    public Action<string, float, float> OnDownLoadProgressEvent;
    UpdateManager updateManager;
    public GameObject NetWaitPanel;
    /// <summary>
    /// 下载模块
    /// </summary>
    public IEnumerator RequestFile(string moudle, Action onFinsh)
    {
        // Fetches files.txt and -moduleframe.txt once per session and saves both into the data
        // folder, then starts UpdateRescesource for the module. A request error shows an alert and
        // stops.
        string dataPath = Util.DataPath; //数据目录
        string url = WebUrl;
        string message = string.Empty;
        string random = DateTime.Now.ToString("yyyymmddhhmmss");

        Debug.LogError("RequestFile");

        OnDownLoadProgressEvent("正在下载资源", 0, threadManager.ProgressValue);
        // bundleDataDic and moduleData cache the lists, so later modules only download their own
        // files.
        if (bundleDataDic == null)
        {
            string listUrl = url + "files.txt?v=" + random;
            WWW www = new WWW(listUrl);
            yield return www;

            if (www.error != null)
            {
                OnUpdateFailed(www.error);
                yield break;
            }

            if (!Directory.Exists(dataPath))
            {
                Directory.CreateDirectory(dataPath);
            }
            File.WriteAllBytes(dataPath + "files.txt", www.bytes);
            string filesText = www.text;

            // Each nonempty line must be "path|md5", and the lower-cased path becomes the key; for
            // example, "Lua/Main.unity3d|..." gives key "lua/main.unity3d".
            string[] files = filesText.Split('\n');
            bundleDataDic = new Dictionary<string, string>();
            for (int i = 0; i < files.Length; i++)
            {
                if (string.IsNullOrEmpty(files[i])) continue;
                string[] keyValue = files[i].Split('|');
                bundleDataDic[keyValue[0].ToLower()] = keyValue[1];
            }
        }


        if (moduleData == null)
        {
            string listUrl = url + "-moduleframe.txt?v=" + random;
            WWW www = new WWW(listUrl);
            yield return www;

            if (www.error != null)
            {
                OnUpdateFailed(www.error);
                yield break;
            }
            moduleData = (LANLAZA.Data.LtiJson.JsonData)LANLAZA.Data.LtiJson.JsonMapper.ToObject(www.text);
            if (!Directory.Exists(dataPath))
            {
                Directory.CreateDirectory(dataPath);
            }
            File.WriteAllBytes(dataPath + "-moduleframe.txt", www.bytes);
        }

        StartCoroutine(UpdateRescesource(moudle, onFinsh));
    }

    /// <summary>
    /// 丢失更新文件处理
    /// </summary>
    public static void OnUpdateFailed(string msg)
    {
        // Shows the error as an alert dialog; callers stop after it.
        C00003MsgVO vo = new C00003MsgVO();
        vo.dialogType = C00003Type.ALERT;
        vo.title = "提示";
        vo.content = msg;
        C00003View view = UIManager.Instance.ShowUI("C00003_VIEW", string.Empty) as C00003View;
        view.data = vo;
    }

    /// <summary>
    /// Parsed version.txt from CheckVersion; UpdateRescesource saves its version when it finishes.
    /// </summary>
    public static LANLAZA.Data.LtiJson.JsonData jsonVersion;

    public void DownLoadMoudle(string moudle, Action onFinsh)
    {
        // Entry point for downloading further modules by name.
        StartCoroutine(RequestFile(moudle, onFinsh));
    }

    public void Log(string msg)
    {
        Debug.LogError(msg);
    }

    public string[] romateVersionArr;

    IEnumerator OnExtractResource()
    {
        // Unpacks packaged files. The data folder is deleted and recreated, files.txt is copied,
        // and each listed file is copied unless an existing copy matches its md5.
        string dataPath = Util.DataPath; //数据目录
        string resPath = Util.AppContentPath(); //游戏包资源目录

        if (Directory.Exists(dataPath)) Directory.Delete(dataPath, true);
        Directory.CreateDirectory(dataPath);

        string infile = resPath + "files.txt";
        string outfile = dataPath + "files.txt";
        if (File.Exists(outfile)) File.Delete(outfile);

        string message = "正在解包文件:>files.txt";
        Debug.Log(infile);
        Debug.Log(outfile);
        // On Android the packaged files sit inside the compressed package, so they are read
        // through WWW rather than File APIs.
        if (Application.platform == RuntimePlatform.Android)
        {
            WWW www = new WWW(infile);
            yield return www;

            if (www.isDone)
            {
                File.WriteAllBytes(outfile, www.bytes);
            }
            yield return 0;
        }
        else File.Copy(infile, outfile, true);

        yield return new WaitForEndOfFrame();

        //释放所有文件到数据目录
        string[] files = File.ReadAllLines(outfile);
        Debug.LogError("文件数量：" + files.Length);


        foreach (var file in files)
        {
            // Lines have the same "path|md5" form as the downloaded files.txt.
            string[] fs = file.Split('|');
            infile = resPath + fs[0];
            outfile = dataPath + fs[0];

            message = "正在解包文件:>" + fs[0];
            Debug.Log("正在解包文件:>" + infile);

            string dir = Path.GetDirectoryName(outfile);
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);

            Debug.LogError("检查文件:" + outfile);

            // After the folder wipe above, a file exists here only if an earlier line already
            // wrote it.
            bool canUpdate = true;
            if (File.Exists(outfile))
            {
                string md5 = fs[1];
                string streamMd5 = Util.md5file(outfile);
                canUpdate = !md5.Equals(streamMd5);
                if (canUpdate) File.Delete(outfile);
            }
            if (!canUpdate) continue;
            if (Application.platform == RuntimePlatform.Android)

            {
                WWW www = new WWW(infile);
                yield return www;

                if (www.isDone)
                {
                    File.WriteAllBytes(outfile, www.bytes);
                }
                yield return 0;
            }
            else
            {
                if (File.Exists(outfile))
                    File.Delete(outfile);
                File.Copy(infile, outfile, true);
            }
            // Copies one file per frame.
            yield return new WaitForEndOfFrame();
        }
        message = "解包完成!!!";
        yield return new WaitForSeconds(0.1f);

        message = string.Empty;

        // Started on ClientAIMgr, so the coroutine is tied to that object's lifetime rather than
        // this one's.
        Platform.Model.ServerAi.ClientAIMgr.Instance.StartCoroutine(LoadDynamicObject());
    }

    /// <summary>
    /// 启动更新下载
    /// </summary>
    public IEnumerator UpdateRescesource(string module, System.Action onFinsh)
    {
        // Downloads, one at a time, each file of the module whose local copy is missing or whose
        // md5 differs from files.txt. It then saves the remote version and calls onFinsh.
        Debug.LogError(bundleDataDic.Count);
        string msg = string.Empty;
        foreach (string k in bundleDataDic.Keys)
        {
            msg += k;
            msg += "|";
        }
        Debug.LogError(msg);
        if (moduleData == null || bundleDataDic == null)
        {
            yield break;
        }
        string dataPath = Util.DataPath; //数据目录
        string url = WebUrl;
        string random = DateTime.Now.ToString("yyyymmddhhmmss");
        string message = "等待下载";

        if (!Directory.Exists(dataPath))
        {
            Directory.CreateDirectory(dataPath);
        }

        // moduleData[module] is a JSON array of paths relative to the data folder.
        JsonData updateFiles = moduleData[module];
        for (int i = 0; i < updateFiles.Count; i++)
        {
            string key = updateFiles[i].ToString();
            Debug.LogError("key:" + key);
            if (string.IsNullOrEmpty(key)) continue;
            string f = key;
            string localfile = (dataPath + f).Trim();
            // Paths that resolve outside dataPath, such as one beginning with "../", are skipped.
            if (!IsUnderFolder(dataPath, localfile))
            {
                Debug.LogError("invalid file path:" + key);
                continue;
            }
            string path = Path.GetDirectoryName(localfile);
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);

            string fileUrl = url + f + "?v=" + random;
            bool canUpdate = !File.Exists(localfile);
            float index = i;
            // Progress is the file index over the count; for example, the 4th of 10 files reports
            // 0.3.
            OnDownLoadProgressEvent(fileUrl, index / updateFiles.Count, threadManager.ProgressValue);
            if (!canUpdate)
            {
                Debug.LogError("key:" + key);
                // Lower-cased to match bundleDataDic keys; a file listed in the module but absent
                // from files.txt makes the indexer throw.
                string remoteMd5 = bundleDataDic[key.ToLower()].Trim();
                string localMd5 = Util.md5file(localfile);
                canUpdate = !remoteMd5.Equals(localMd5);
                if (canUpdate) File.Delete(localfile);
            }
            if (canUpdate)
            {   //本地缺少文件
                Debug.LogError("需要更新：" + fileUrl);
                message = "downloading>>" + fileUrl;
                // The download runs on a ThreadManager thread, and this coroutine waits frame by
                // frame until OnThreadCompleted records localfile.
                BeginDownload(fileUrl, localfile);
                while (!(IsDownOK(localfile)))
                {
                    yield return new WaitForEndOfFrame();
                }
            }
        }

        OnDownLoadProgressEvent("更新完成", 1, 1);
        yield return new WaitForEndOfFrame();
        // jsonVersion must already hold the parsed version file from CheckVersion.
        PlayerPrefs.SetString(VersionKey, jsonVersion["version"].ToString());
        if (onFinsh != null)
            onFinsh();
    }


    void OnResourceInited()
    {
        // Runs the Lua entry script, plus a local script in local-code mode, then initializes
        // asset bundles. The callback sends COMM_GAMEMGR_INIT and hides the update panel.
        luaenv.DoString("require 'VelriniaXlua/main'");

        if (GlobalData.bUseLoaclLuaCode)
        {
            luaenv.DoString("require 'VelriniaXlua/Local'");
        }


        Debug.LogError("初始化资源");

        Action ac = () =>
        {
            Debug.LogError("初始化资源1111");
            ApplicationFacade.Instance.SendNotification("COMM_GAMEMGR_INIT");
            updateManager.SetPanelState(false);
        };
        resourceManager.Initialize("AssetBundle", ac);
    }


    void BeginDownload(string url, string file)
    {     //线程下载
        // Queues an UpdateDownload event with url and target file; the file string is what
        // OnThreadCompleted receives back.
        object[] param = new object[] { url, file };

        ThreadEvent ev = new ThreadEvent();
        ev.Key = "UpdateDownload";
        ev.evParams.AddRange(param);
        threadManager.AddEvent(ev, OnThreadCompleted);   //线程下载
    }

    /// <summary>
    /// 线程完成
    /// </summary>
    /// <param name="data"></param>
    void OnThreadCompleted(NotiData data)
    {
        // UpdateExtract completions do nothing, while UpdateDownload adds the finished path to
        // downloadFiles.
        switch (data.evName)
        {
            case "UpdateExtract":    //解压一个完成
                {

                }
                break;
            case "UpdateDownload":   //下载一个完成
                {
                    string file = data.evParam.ToString();
                    downloadFiles.Add(file);
                }
                break;
        }
    }

    /// <summary>
    /// 是否下载完成
    /// </summary>
    bool IsDownOK(string file)
    {
        // Polled every frame. The static list is never cleared in this class, so a path downloaded
        // earlier stays marked done.
        return downloadFiles.Contains(file);
    }

    private static bool IsUnderFolder(string baseDir, string file)
    {
        // Both paths are made absolute, which resolves "..". root gets a trailing separator so
        // that "/data/abc" is not taken as inside "/data/ab". The comparison is ordinal, so letter
        // case must match.
        string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
        if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
        {
            root += Path.DirectorySeparatorChar;
        }
        string full = Path.GetFullPath(file);
        return full.StartsWith(root, StringComparison.Ordinal);
    }

    /// <summary>
    /// 清理内存
    /// </summary>
    public static void ClearGame()
    {
        // Unloads assets that are no longer referenced.
        Resources.UnloadUnusedAssets();
    }

    void OnApplicationPause(bool isPause)
    {
        // Pause and resume go out as COMM_GAMEMGR_PAUSE with the isPause flag.
        ApplicationFacade.Instance.SendNotification("COMM_GAMEMGR_PAUSE", isPause);
    }

    gcloud_voice.IGCloudVoice m_voiceengine;
}
