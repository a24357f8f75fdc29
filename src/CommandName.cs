/// <summary>
/// Holds two classes of public string constants: Mediators, whose names mostly end in _MEDIATOR or
/// start with HALL_, and Proxys, whose names mostly end in _PROXY. Nearly every value is the
/// constant's own name written as a literal, so a value seen at run time can be traced back to its
/// field; the few exceptions are noted where they occur. The F-numbered constants are grouped by
/// region, and every F number in Proxys also appears in Mediators, but several Mediators numbers
/// have no proxy partner. Because these are const fields, the compiler copies each value into every
/// place that uses it, so changing a value means rebuilding all code that reads it.
/// </summary>
public class Mediators
{
    #region base Mediator init
    /// <summary>
    /// GAMEMGR_MEDIATOR is the only constant in this block without an F number; its partner in
    /// Proxys is GAMEMGR_PROXY.
    /// </summary>
    public const string GAMEMGR_MEDIATOR = "GAMEMGR_MEDIATOR";
    /// <summary>
    /// The F constants here are not in numeric order: F10000 to F10008 and F20001 sit between F101
    /// and F102. Search the class by name before adding a number, because declaring the same
    /// constant name twice does not compile.
    /// </summary>
    public const string F101_MEDIATOR = "F101_MEDIATOR";
    /// <summary>
    /// F10000 has no F10000_PROXY in Proxys, whereas F10001 to F10008 each have one.
    /// </summary>
    public const string F10000_MEDIATOR = "F10000_MEDIATOR";
    public const string F10001_MEDIATOR = "F10001_MEDIATOR";
    public const string F10002_MEDIATOR = "F10002_MEDIATOR";
    public const string F10003_MEDIATOR = "F10003_MEDIATOR";
    public const string F10004_MEDIATOR = "F10004_MEDIATOR";
    public const string F10005_MEDIATOR = "F10005_MEDIATOR";
    public const string F10006_MEDIATOR = "F10006_MEDIATOR";
    public const string F10007_MEDIATOR = "F10007_MEDIATOR";
    public const string F10008_MEDIATOR = "F10008_MEDIATOR";  
    /// <summary>
    /// F20001 sits in this base block, while the rank region below holds only F20000; Proxys also
    /// keeps F20001_PROXY in its base block.
    /// </summary>
    public const string F20001_MEDIATOR = "F20001_MEDIATOR";
    /// <summary>
    /// F102 to F113 run without gaps, and each has a proxy constant with the same number.
    /// </summary>
    public const string F102_MEDIATOR = "F102_MEDIATOR";
    public const string F103_MEDIATOR = "F103_MEDIATOR";
    public const string F104_MEDIATOR = "F104_MEDIATOR";
    public const string F105_MEDIATOR = "F105_MEDIATOR";
    public const string F106_MEDIATOR = "F106_MEDIATOR";
    public const string F107_MEDIATOR = "F107_MEDIATOR";
    public const string F108_MEDIATOR = "F108_MEDIATOR";
    public const string F109_MEDIATOR = "F109_MEDIATOR";
    public const string F110_MEDIATOR = "F110_MEDIATOR";
    public const string F111_MEDIATOR = "F111_MEDIATOR";
    public const string F112_MEDIATOR = "F112_MEDIATOR";
    public const string F113_MEDIATOR = "F113_MEDIATOR";
    /// <summary>
    /// The numbers jump from F113 to F123 and F124, then to F129 through F133; the numbers in
    /// between have no constant.
    /// </summary>
    public const string F123_MEDIATOR = "F123_MEDIATOR";
    public const string F124_MEDIATOR = "F124_MEDIATOR";
    public const string F129_MEDIATOR = "F129_MEDIATOR";
    public const string F130_MEDIATOR = "F130_MEDIATOR";
    public const string F131_MEDIATOR = "F131_MEDIATOR";
    public const string F132_MEDIATOR = "F132_MEDIATOR";
    /// <summary>
    /// F133 ends the base block and, unlike F129 to F132, has no F133_PROXY.
    /// </summary>
    public const string F133_MEDIATOR = "F133_MEDIATOR";

    #endregion

    #region F20000 rank service notification domain

    /// <summary>
    /// F20000 is the only constant in this region and has no proxy partner.
    /// </summary>
    public const string F20000_MEDIATOR = "F20000_MEDIATOR";
     

    #endregion

    #region F30000 agent service notification domain

    /// <summary>
    /// Neither F30000 nor F31500 has a proxy partner; F31500 is kept apart from the F315xx run
    /// further down, which starts at F31502.
    /// </summary>
    public const string F30000_MEDIATOR = "F30000_MEDIATOR";
    public const string F31500_MEDIATOR = "F31500_MEDIATOR";


    /// <summary>
    /// Order here is not numeric either: F30208 comes before F30207. Two different names given the
    /// same string would compile without complaint, so check values as well as names when adding
    /// one.
    /// </summary>
    public const string F30201_MEDIATOR = "F30201_MEDIATOR";
    public const string F30202_MEDIATOR = "F30202_MEDIATOR";
    public const string F30203_MEDIATOR = "F30203_MEDIATOR";
    public const string F30204_MEDIATOR = "F30204_MEDIATOR";
    public const string F30205_MEDIATOR = "F30205_MEDIATOR";
    public const string F30206_MEDIATOR = "F30206_MEDIATOR";
    public const string F30208_MEDIATOR = "F30208_MEDIATOR";
    public const string F30207_MEDIATOR = "F30207_MEDIATOR";
    public const string F30209_MEDIATOR = "F30209_MEDIATOR";
    public const string F30210_MEDIATOR = "F30210_MEDIATOR";
    public const string F30211_MEDIATOR = "F30211_MEDIATOR";
    public const string F30212_MEDIATOR = "F30212_MEDIATOR";
    public const string F30213_MEDIATOR = "F30213_MEDIATOR";
    /// <summary>
    /// F30101 sits in this agent region, but Proxys keeps F30101_PROXY in its base block; the
    /// region has no effect on the value.
    /// </summary>
    public const string F30101_MEDIATOR = "F30101_MEDIATOR";
    public const string F30302_MEDIATOR = "F30302_MEDIATOR";
    public const string F30303_MEDIATOR = "F30303_MEDIATOR";
    public const string F30401_MEDIATOR = "F30401_MEDIATOR";
    public const string F30402_MEDIATOR = "F30402_MEDIATOR";
    public const string F30403_MEDIATOR = "F30403_MEDIATOR";
    /// <summary>
    /// F30501 to F30507 run without gaps here, but Proxys stops at F30506, so F30507 exists only as
    /// a mediator constant.
    /// </summary>
    public const string F30501_MEDIATOR = "F30501_MEDIATOR";
    public const string F30502_MEDIATOR = "F30502_MEDIATOR";
    public const string F30503_MEDIATOR = "F30503_MEDIATOR";
    public const string F30504_MEDIATOR = "F30504_MEDIATOR";
    public const string F30505_MEDIATOR = "F30505_MEDIATOR";
    public const string F30506_MEDIATOR = "F30506_MEDIATOR";
    public const string F30507_MEDIATOR = "F30507_MEDIATOR";
    public const string F30601_MEDIATOR = "F30601_MEDIATOR";
    public const string F30602_MEDIATOR = "F30602_MEDIATOR";
    public const string F30603_MEDIATOR = "F30603_MEDIATOR";
    public const string F30701_MEDIATOR = "F30701_MEDIATOR";
    public const string F30801_MEDIATOR = "F30801_MEDIATOR";

    /// <summary>
    /// F30901, F30902, F31101, F31201 and F31301 each appear once, and each has a proxy constant
    /// with the same number.
    /// </summary>
    public const string F30901_MEDIATOR = "F30901_MEDIATOR";
    public const string F30902_MEDIATOR = "F30902_MEDIATOR";
    public const string F31101_MEDIATOR = "F31101_MEDIATOR";
    public const string F31201_MEDIATOR = "F31201_MEDIATOR";
    public const string F31301_MEDIATOR = "F31301_MEDIATOR";

    public const string F31401_MEDIATOR = "F31401_MEDIATOR";
    public const string F31402_MEDIATOR = "F31402_MEDIATOR";
    public const string F31403_MEDIATOR = "F31403_MEDIATOR";

    /// <summary>
    /// F31502 to F31521 form an unbroken run, and every one of them has a proxy partner.
    /// </summary>
    public const string F31502_MEDIATOR = "F31502_MEDIATOR";
    public const string F31503_MEDIATOR = "F31503_MEDIATOR";

    public const string F31504_MEDIATOR = "F31504_MEDIATOR";
    public const string F31505_MEDIATOR = "F31505_MEDIATOR";
    public const string F31506_MEDIATOR = "F31506_MEDIATOR";
    public const string F31507_MEDIATOR = "F31507_MEDIATOR";
    public const string F31508_MEDIATOR = "F31508_MEDIATOR";
    public const string F31509_MEDIATOR = "F31509_MEDIATOR";
    public const string F31510_MEDIATOR = "F31510_MEDIATOR";
    public const string F31511_MEDIATOR = "F31511_MEDIATOR";
    public const string F31512_MEDIATOR = "F31512_MEDIATOR";
    public const string F31513_MEDIATOR = "F31513_MEDIATOR";
    public const string F31514_MEDIATOR = "F31514_MEDIATOR";
    public const string F31515_MEDIATOR = "F31515_MEDIATOR";
    public const string F31516_MEDIATOR = "F31516_MEDIATOR";
    public const string F31517_MEDIATOR = "F31517_MEDIATOR";
    public const string F31518_MEDIATOR = "F31518_MEDIATOR";
    public const string F31519_MEDIATOR = "F31519_MEDIATOR";
    public const string F31520_MEDIATOR = "F31520_MEDIATOR";
    public const string F31521_MEDIATOR = "F31521_MEDIATOR";
    /// <summary>
    /// F31525 and F31527 follow F31521; F31522 to F31524 and F31526 have no constant.
    /// </summary>
    public const string F31525_MEDIATOR = "F31525_MEDIATOR";
    public const string F31527_MEDIATOR = "F31527_MEDIATOR";

    public const string F31528_MEDIATOR = "F31528_MEDIATOR";
    public const string F31529_MEDIATOR = "F31529_MEDIATOR";
    /// <summary>
    /// F31601 stands alone: there is no F31602, F31604 or F31606, and the run continues at F31603,
    /// F31605 and F31607.
    /// </summary>
    public const string F31601_MEDIATOR = "F31601_MEDIATOR";

    public const string F31603_MEDIATOR = "F31603_MEDIATOR";
    public const string F31605_MEDIATOR = "F31605_MEDIATOR";
    public const string F31607_MEDIATOR = "F31607_MEDIATOR";
    public const string F31608_MEDIATOR = "F31608_MEDIATOR";
    public const string F31609_MEDIATOR = "F31609_MEDIATOR";

    public const string F31610_MEDIATOR = "F31610_MEDIATOR";
    public const string F31612_MEDIATOR = "F31612_MEDIATOR";
    public const string F31613_MEDIATOR = "F31613_MEDIATOR";
    public const string F31614_MEDIATOR = "F31614_MEDIATOR";
    public const string F31615_MEDIATOR = "F31615_MEDIATOR";
    /// <summary>
    /// There are more gaps: F31611, F31616, F31617, F31619 and F31620 have no constant, and F31621
    /// to F31631 then follow without gaps.
    /// </summary>
    public const string F31618_MEDIATOR = "F31618_MEDIATOR";
    public const string F31621_MEDIATOR = "F31621_MEDIATOR";
    public const string F31622_MEDIATOR = "F31622_MEDIATOR";
    public const string F31623_MEDIATOR = "F31623_MEDIATOR";
    public const string F31624_MEDIATOR = "F31624_MEDIATOR";
    public const string F31625_MEDIATOR = "F31625_MEDIATOR";
    public const string F31626_MEDIATOR = "F31626_MEDIATOR";
    public const string F31627_MEDIATOR = "F31627_MEDIATOR";
    public const string F31628_MEDIATOR = "F31628_MEDIATOR";
    public const string F31629_MEDIATOR = "F31629_MEDIATOR";
    public const string F31630_MEDIATOR = "F31630_MEDIATOR";
    public const string F31631_MEDIATOR = "F31631_MEDIATOR";
    /// <summary>
    /// F31701, F31702, F31801 and F31802 close the agent region, and each has a proxy constant with
    /// the same number.
    /// </summary>
    public const string F31701_MEDIATOR = "F31701_MEDIATOR";
    public const string F31702_MEDIATOR = "F31702_MEDIATOR";
    public const string F31801_MEDIATOR = "F31801_MEDIATOR";  
    public const string F31802_MEDIATOR = "F31802_MEDIATOR";  

    #endregion

    #region F40000 match service notification domain

    /// <summary>
    /// F40000 is the only constant in this region with no F40000_PROXY.
    /// </summary>
    public const string F40000_MEDIATOR = "F40000_MEDIATOR";
    public const string F40001_MEDIATOR = "F40001_MEDIATOR";
    public const string F40002_MEDIATOR = "F40002_MEDIATOR";  
    public const string F40003_MEDIATOR = "F40003_MEDIATOR";
    /// <summary>
    /// F400031 is a separate seven-digit string from F40003, and nothing in either class links the
    /// two; the same holds for F400050 and F400010.
    /// </summary>
    public const string F400031_MEDIATOR = "F400031_MEDIATOR";
    public const string F40004_MEDIATOR = "F40004_MEDIATOR";
    public const string F40005_MEDIATOR = "F40005_MEDIATOR";
    public const string F400050_MEDIATOR = "F400050_MEDIATOR";
    public const string F40006_MEDIATOR = "F40006_MEDIATOR";
    public const string F40007_MEDIATOR = "F40007_MEDIATOR";
    public const string F40008_MEDIATOR = "F40008_MEDIATOR";
    public const string F40009_MEDIATOR = "F40009_MEDIATOR";
    public const string F400010_MEDIATOR = "F400010_MEDIATOR";

    /// <summary>
    /// There is no F400011; F400012 follows F400010 directly.
    /// </summary>
    public const string F400012_MEDIATOR = "F400012_MEDIATOR";

    #endregion

    #region F50000 chat service notification domain

    /// <summary>
    /// F50000 has no proxy constant, while F50001 and F50002 each have one.
    /// </summary>
    public const string F50000_MEDIATOR = "F50000_MEDIATOR";
    public const string F50001_MEDIATOR = "F50001_MEDIATOR";
    public const string F50002_MEDIATOR = "F50002_MEDIATOR";

    #endregion

    #region F60000 game service notification domain

    /// <summary>
    /// F60000 and F60007 exist only as mediator constants, and F60009 appears in neither class.
    /// </summary>
    public const string F60000_MEDIATOR = "F60000_MEDIATOR";
    public const string F60001_MEDIATOR = "F60001_MEDIATOR";
    public const string F60002_MEDIATOR = "F60002_MEDIATOR";
    public const string F60003_MEDIATOR = "F60003_MEDIATOR";
    public const string F60004_MEDIATOR = "F60004_MEDIATOR";
    public const string F60005_MEDIATOR = "F60005_MEDIATOR";
    public const string F60006_MEDIATOR = "F60006_MEDIATOR";
    public const string F60007_MEDIATOR = "F60007_MEDIATOR";
    public const string F60008_MEDIATOR = "F60008_MEDIATOR";
    public const string F60010_MEDIATOR = "F60010_MEDIATOR";
    public const string F60011_MEDIATOR = "F60011_MEDIATOR";
    public const string F60012_MEDIATOR = "F60012_MEDIATOR";

    #endregion

    #region F70000 web service notification domain

    /// <summary>
    /// F70000 is the only constant in this region and has no proxy constant at all.
    /// </summary>
    public const string F70000_MEDIATOR = "F70000_MEDIATOR";

    #endregion

    #region Flow

    /// <summary>
    /// From here on, names are words rather than F numbers. LOGIN_AGREEMENT and the HALL_ constants
    /// sit in this class without the _MEDIATOR suffix.
    /// </summary>
    public const string LOGIN_MEDIATOR = "LOGIN_MEDIATOR";

    public const string LOGIN_AGREEMENT = "LOGIN_AGREEMENT";

    public const string HALL_MEDIATOR = "HALL_MEDIATOR";

    public const string HALL_ACTIVITY = "HALL_ACTIVITY";

    public const string HALL_GRADE = "HALL_GRADE";

    public const string HALL_HELP = "HALL_HELP";

    public const string HALL_INVITE = "HALL_INVITE";

    public const string HALL_PLAYERINFO = "HALL_PLAYERINFO";

    public const string HALL_SETTING = "HALL_SETTING";

    public const string HALL_SHOPPING = "HALL_SHOPPING";

    public const string HALL_SHARE = "HALL_SHARE";


    /// <summary>
    /// 公告
    /// </summary>
    public const string HALL_ANNOUNCE_MAIN = "HALL_ANNOUNCE_MAIN";
    /// <summary>
    /// HALL_ANNOUNCE_VERSIOIN uses the same letters in its name and its value, so any code
    /// comparing raw strings must use exactly that text.
    /// </summary>
    public const string HALL_ANNOUNCE_GAME = "HALL_ANNOUNCE_GAME";
    public const string HALL_ANNOUNCE_VERSIOIN = "HALL_ANNOUNCE_VERSIOIN";
    public const string HALL_ANNOUNCE_SERVICE = "HALL_ANNOUNCE_SERVICE";
    public const string HALL_ANNOUNCE_OTHER = "HALL_ANNOUNCE_OTHER";



    /// <summary>
    /// HALL_BEGIN_PROXYROOM is a mediator-side constant despite the word PROXY in it; Proxys has no
    /// constant with that name.
    /// </summary>
    public const string HALL_BEGIN_PROXYROOM = "HALL_BEGIN_PROXYROOM";



    public const string HALL_DISCOV_MAIN = "HALL_DISCOV_MAIN";


    public const string HALL_CLUB_MAIN = "HALL_CLUB_MAIN";

    public const string HALL_CLUB_PROXY = "HALL_CLUB_PROXY";

    /// <summary>
    /// The field name HALL_CLUB_SELELCT differs from its value "HALL_CLUB_SELECT". Code using raw
    /// strings must match the value, while code using the constant must use the field name.
    /// </summary>
    public const string HALL_CLUB_SELELCT = "HALL_CLUB_SELECT";

    public const string HALL_CLUB_VIEW = "HALL_CLUB_VIEW";

    public const string HALL_CLUB_JOIN = "HALL_CLUB_JOIN";

    public const string HALL_CLUB_CHECK = "HALL_CLUB_CHECK";

    public const string HALL_CLUB_CHAT = "HALL_CLUB_CHAT";

    public const string HALL_CLUB_SPORT = "HALL_CLUB_SPORT";

    public const string HALL_CLUB_GOLDCOIN = "HALL_CLUB_GOLDCOIN";

    public const string HALL_CLUB_SCORECOIN = "HALL_CLUB_SCORECOIN";   

    //----主界面  个人中心

    public const string HALL_MYSELF_MAIN = "HALL_MYSELF_MAIN";
    public const string HALL_MYSELF_SET = "HALL_MYSELF_SET";
    public const string HALL_MYSELF_ABOUT = "HALL_MYSELF_ABOUT";
    public const string HALL_MYSELF_EXIT = "HALL_MYSELF_EXIT";
    public const string HALL_MYSELF_SHARE = "HALL_MYSELF_SHARE";
    public const string HALL_MYSELF_SHOP = "HALL_MYSELF_SHOP";

    public const string HALL_MYSELF_RECORD = "HALL_MYSELF_RECORD";
    /// <summary>
    /// The RECORD and CLUB constants share the HALL_MYSELF_ prefix with the ones above; that
    /// grouping exists in the names only, since the class has no nesting.
    /// </summary>
    public const string HALL_MYSELF_RECORD_GRADE = "HALL_MYSELF_RECORD_GRADE";     
    public const string HALL_MYSELF_RECORD_DETAIL = "HALL_MYSELF_RECORD_DETAIL";     
    public const string HALL_MYSELF_CLUB_GRADE = "HALL_MYSELF_CLUB_GRADE";     
    public const string HALL_MYSELF_CLUB_DETAIL = "HALL_MYSELF_CLUB_DETAIL";


    ///<summary>
    ///签到
    ///</summary>
    public const string HALL_SIGNIN =  "HALL_SIGNIN";    

    /// <summary>
    /// HALL_CREATEROOM's value is "HALL_CREATE_ROOM", which has an underscore the name lacks, so
    /// searching for the field name will not find the value in text output.
    /// </summary>
    public const string HALL_CREATEROOM = "HALL_CREATE_ROOM";


    /// <summary>
    /// HALL_JOINROOM's value is likewise "HALL_JOIN_ROOM", which differs from its field name.
    /// </summary>
    public const string HALL_JOINROOM = "HALL_JOIN_ROOM";


    /// <summary>
    /// These arena, battle and chat constants end in _MEDIATOR again, unlike the HALL_ constants
    /// above them.
    /// </summary>
    public const string ARENA_MEDIATOR = "ARENA_MEDIATOR";
    public const string BATTLE_VIEW_MEDIATOR = "BATTLE_VIEW_MEDIATOR";
    public const string BATTLE_AREA_MEDIATOR = "BATTLE_AREA_MEDIATOR";
    public const string CHAT_VIEW_MEDIATOR = "CHAT_VIEW_MEDIATOR";

    public const string MATCH_RESULT_VIEW_MEDIATOR = "MATCH_RESULT_VIEW_MEDIATOR";
    public const string ROOM_RESULT_VIEW_MEDIATOR = "ROOM_RESULT_VIEW_MEDIATOR";

    public const string DISLOVESTATISTICS_VIEW_MEDIATOR = "DISLOVESTATISTICS_VIEW_MEDIATOR";

    /// <summary>
    /// HALL_MATCHING sits among the result constants but keeps the HALL_ prefix and has no suffix.
    /// </summary>
    public const string HALL_MATCHING = "HALL_MATCHING";

    /// <summary>
    /// 下局换牌界面
    /// </summary>
    public const string MATCH_RESULTNEXTCARD_VIEW_MEDIATOR = "MATCH_RESULTNEXTCARD_VIEW_MEDIATOR";



    /// <summary>
    /// MATCH_RESULTMASCARD_VIEW_MEDIATOR follows the same MATCH_RESULT…_VIEW_MEDIATOR pattern as
    /// the constant above it, and its value equals its name.
    /// </summary>
    public const string MATCH_RESULTMASCARD_VIEW_MEDIATOR = "MATCH_RESULTMASCARD_VIEW_MEDIATOR";


    #endregion

    #region debug domain

    //debug handler
    public const string DEBUG_MEDIATOR = "DEBUG_MEDIATOR";



    #endregion
}

/// <summary>
/// Proxys holds the proxy constants. Its word constants (LOGIN_PROXY, HALL_PROXY and PLAYERINFO)
/// are not paired by name with the Flow constants in Mediators.
/// </summary>
public  class Proxys
{
    #region base Proxy init

    //----------------- Definit Proxy Name
    public const string GAMEMGR_PROXY = "GAMEMGR_PROXY";
    public const string F101_PROXY = "F101_PROXY";
    public const string F10001_PROXY = "F10001_PROXY";
    public const string F10002_PROXY = "F10002_PROXY";
    public const string F10003_PROXY = "F10003_PROXY";
    public const string F10004_PROXY = "F10004_PROXY";
    public const string F10005_PROXY = "F10005_PROXY";
    public const string F10006_PROXY = "F10006_PROXY";
    public const string F10007_PROXY = "F10007_PROXY";
    public const string F10008_PROXY = "F10008_PROXY";
    public const string F20001_PROXY = "F20001_PROXY";
    /// <summary>
    /// F30101_PROXY sits in this base block, while its mediator partner is in the agent region; the
    /// value is the same either way.
    /// </summary>
    public const string F30101_PROXY = "F30101_PROXY";
    public const string F102_PROXY = "F102_PROXY";
    public const string F103_PROXY = "F103_PROXY";
    public const string F104_PROXY = "F104_PROXY";
    public const string F105_PROXY = "F105_PROXY";
    public const string F106_PROXY = "F106_PROXY";
    public const string F107_PROXY = "F107_PROXY";
    public const string F108_PROXY = "F108_PROXY";
    public const string F109_PROXY = "F109_PROXY";
    public const string F110_PROXY = "F110_PROXY";
    public const string F111_PROXY = "F111_PROXY";
    public const string F112_PROXY = "F112_PROXY";
    public const string F113_PROXY = "F113_PROXY";
    public const string F123_PROXY = "F123_PROXY";
    public const string F124_PROXY = "F124_PROXY";
    public const string F129_PROXY = "F129_PROXY";
    public const string F130_PROXY = "F130_PROXY";

    public const string F131_PROXY = "F131_PROXY";
    /// <summary>
    /// The base proxies end at F132; there is no F133_PROXY and no F10000_PROXY.
    /// </summary>
    public const string F132_PROXY = "F132_PROXY";
    #endregion

    #region F30000 agent service

    //----------------- Definit Proxy Name
    public const string F30201_PROXY = "F30201_PROXY";
    public const string F30202_PROXY = "F30202_PROXY";
    public const string F30203_PROXY = "F30203_PROXY";
    public const string F30204_PROXY = "F30204_PROXY";
    public const string F30205_PROXY = "F30205_PROXY";
    public const string F30206_PROXY = "F30206_PROXY";
    /// <summary>
    /// As in Mediators, the order is not numeric (F30210 comes before F30207), so search the list
    /// before adding a number.
    /// </summary>
    public const string F30208_PROXY = "F30208_PROXY";
    public const string F30210_PROXY = "F30210_PROXY";
    public const string F30207_PROXY = "F30207_PROXY";
    public const string F30209_PROXY = "F30209_PROXY";
    public const string F30211_PROXY = "F30211_PROXY";
    public const string F30212_PROXY = "F30212_PROXY";
    public const string F30213_PROXY = "F30213_PROXY";
    public const string F30302_PROXY = "F30302_PROXY";
    public const string F30303_PROXY = "F30303_PROXY";
    public const string F30401_PROXY = "F30401_PROXY";
    public const string F30402_PROXY = "F30402_PROXY";
    public const string F30403_PROXY = "F30403_PROXY";
    public const string F30501_PROXY = "F30501_PROXY";
    public const string F30502_PROXY = "F30502_PROXY";
    public const string F30503_PROXY = "F30503_PROXY";
    public const string F30504_PROXY = "F30504_PROXY";
    public const string F30505_PROXY = "F30505_PROXY";
    /// <summary>
    /// F30506_PROXY is the last of the F305xx proxies; there is no F30507_PROXY.
    /// </summary>
    public const string F30506_PROXY = "F30506_PROXY";
    public const string F30601_PROXY = "F30601_PROXY";
    public const string F30602_PROXY = "F30602_PROXY";
    public const string F30603_PROXY = "F30603_PROXY";
    public const string F30701_PROXY = "F30701_PROXY";
    public const string F30801_PROXY = "F30801_PROXY";

    public const string F30901_PROXY = "F30901_PROXY";
    public const string F30902_PROXY = "F30902_PROXY";
    public const string F31101_PROXY = "F31101_PROXY";
    public const string F31201_PROXY = "F31201_PROXY";
    public const string F31301_PROXY = "F31301_PROXY";

    public const string F31401_PROXY = "F31401_PROXY";
    public const string F31402_PROXY = "F31402_PROXY";
    public const string F31403_PROXY = "F31403_PROXY";

    /// <summary>
    /// The F315xx proxies start at F31502, so F31500 has no proxy constant.
    /// </summary>
    public const string F31502_PROXY = "F31502_PROXY";
    public const string F31503_PROXY = "F31503_PROXY";
    public const string F31504_PROXY = "F31504_PROXY";
    public const string F31505_PROXY = "F31505_PROXY";
    public const string F31506_PROXY = "F31506_PROXY";
    public const string F31507_PROXY = "F31507_PROXY";
    public const string F31508_PROXY = "F31508_PROXY";
    public const string F31509_PROXY = "F31509_PROXY";
    public const string F31510_PROXY = "F31510_PROXY";
    public const string F31511_PROXY = "F31511_PROXY";
    public const string F31512_PROXY = "F31512_PROXY";
    public const string F31513_PROXY = "F31513_PROXY";
    public const string F31514_PROXY = "F31514_PROXY";
    public const string F31515_PROXY = "F31515_PROXY";
    public const string F31516_PROXY = "F31516_PROXY";
    public const string F31517_PROXY = "F31517_PROXY";
    public const string F31518_PROXY = "F31518_PROXY";
    public const string F31519_PROXY = "F31519_PROXY";
    public const string F31520_PROXY = "F31520_PROXY";
    public const string F31521_PROXY = "F31521_PROXY";
    public const string F31525_PROXY = "F31525_PROXY";
    public const string F31527_PROXY = "F31527_PROXY";
    public const string F31528_PROXY = "F31528_PROXY";
    public const string F31529_PROXY = "F31529_PROXY";
    public const string F31601_PROXY = "F31601_PROXY";

    public const string F31603_PROXY = "F31603_PROXY";
    public const string F31605_PROXY = "F31605_PROXY";
    public const string F31607_PROXY = "F31607_PROXY";
    public const string F31608_PROXY = "F31608_PROXY";
    public const string F31609_PROXY = "F31609_PROXY";

    public const string F31610_PROXY = "F31610_PROXY";
    public const string F31612_PROXY = "F31612_PROXY";
    public const string F31613_PROXY = "F31613_PROXY";
    public const string F31614_PROXY = "F31614_PROXY";
    public const string F31615_PROXY = "F31615_PROXY";
    public const string F31618_PROXY = "F31618_PROXY";
    public const string F31621_PROXY = "F31621_PROXY";
    public const string F31622_PROXY = "F31622_PROXY";
    public const string F31623_PROXY = "F31623_PROXY";
    public const string F31624_PROXY = "F31624_PROXY";
    public const string F31625_PROXY = "F31625_PROXY";
    public const string F31626_PROXY = "F31626_PROXY";
    public const string F31627_PROXY = "F31627_PROXY";
    public const string F31628_PROXY = "F31628_PROXY";
    public const string F31629_PROXY = "F31629_PROXY";
    public const string F31630_PROXY = "F31630_PROXY";
    public const string F31631_PROXY = "F31631_PROXY";
    public const string F31701_PROXY = "F31701_PROXY";
    public const string F31702_PROXY = "F31702_PROXY";
    public const string F31801_PROXY = "F31801_PROXY";
    public const string F31802_PROXY = "F31802_PROXY";

    #endregion

    #region F40000 match service

    //----------------- Definit Proxy Name
    public const string F40001_PROXY = "F40001_PROXY";
    /// <summary>
    /// The match proxies begin at F40001, so F40000 exists only as a mediator constant.
    /// </summary>
    public const string F40002_PROXY = "F40002_PROXY";
    public const string F40003_PROXY = "F40003_PROXY";
    public const string F400031_PROXY = "F400031_PROXY";
    public const string F40004_PROXY = "F40004_PROXY";
    public const string F40005_PROXY = "F40005_PROXY";
    public const string F400050_PROXY = "F400050_PROXY";
    public const string F40006_PROXY = "F40006_PROXY";
    public const string F40007_PROXY = "F40007_PROXY";
    public const string F40008_PROXY = "F40008_PROXY";
    public const string F40009_PROXY = "F40009_PROXY";
    public const string F400010_PROXY = "F400010_PROXY";
    public const string F400012_PROXY = "F400012_PROXY";
    #endregion 
    

    #region F50000 chat service

    //----------------- Definit Proxy Name
    public const string F50001_PROXY = "F50001_PROXY";
    /// <summary>
    /// The chat proxies cover only F50001 and F50002.
    /// </summary>
    public const string F50002_PROXY = "F50002_PROXY";

     

    #endregion

    #region F60000 game service

    //----------------- Definit Proxy Name
    public const string F60001_PROXY = "F60001_PROXY";
    /// <summary>
    /// The game proxies skip F60000 and F60007, both of which have mediator constants.
    /// </summary>
    public const string F60002_PROXY = "F60002_PROXY";
    public const string F60003_PROXY = "F60003_PROXY";
    public const string F60004_PROXY = "F60004_PROXY";
    public const string F60005_PROXY = "F60005_PROXY";
    public const string F60006_PROXY = "F60006_PROXY";
    public const string F60008_PROXY = "F60008_PROXY";
    public const string F60010_PROXY = "F60010_PROXY";
    public const string F60011_PROXY = "F60011_PROXY";
    public const string F60012_PROXY = "F60012_PROXY";

    #endregion

    #region -Flow

    /// <summary>
    /// LOGIN_PROXY and HALL_PROXY keep the _PROXY suffix, while PLAYERINFO below has no suffix and
    /// its value is the bare word.
    /// </summary>
    public const string LOGIN_PROXY = "LOGIN_PROXY";

    public const string HALL_PROXY = "HALL_PROXY";

    public const string PLAYERINFO = "PLAYERINFO";



    #endregion
}
