using XLua;

namespace Platform.Net
{
    /// <summary>
    /// xLua exposes this enum to Lua, so Lua scripts refer to these member names, and renaming a
    /// member breaks any script that uses it. Every value is explicit, so declaration order carries
    /// no meaning. Changing a number changes what is sent on the wire.
    /// </summary>
    [LuaCallCSharp(GenFlag.No)]
    public enum MsgNoC2S
    {
        /// <summary>
        /// Most names embed their own number, and a sub-message appends one digit to its parent:
        /// 30203 becomes 302031, and 31605 becomes 316051 through 316054. Some names do not match
        /// their value (F11216_C2S is 124), so read the number, not the name.
        /// </summary>
        C10000_C2S = 10000,
        C9000_C2S = 9000,
        /// <summary>
        /// 9999 has no counterpart in MsgNoS2C.
        /// </summary>
        C9999_C2S = 9999,
        F10001_C2S = 10001, //获取版本
        F10003C2S = 10003, //请求ip
        F10004C2S = 10004, //游戏服务器链接
        /// <summary>
        /// Values such as 100041 and 5000411 exceed 16 bits. The underlying type is int, which
        /// holds them all, but a short-sized message field would truncate them.
        /// </summary>
        F100041C2S = 100041, //登陆游戏
        F10005C2S = 10005, //退出游戏
        F100050C2S = 100050, //获取(输入游戏ID查找游戏及牌局总览
        F10006C2S = 10006, //游戏接口
        F100061C2S = 100061, //全局公告
        F10007C2S = 10007, //ping
        F100070C2S = 100070, //报告服务器延迟时长
        F10008C2S = 10008, //心跳
        F102_C2S = 102, //购买赠送或绑定
        F103_C2S = 103, //房间数据
        F1031_C2S = 1031, //房间成员数据
        F104_C2S = 104, //玻璃回房间
        F105_C2S = 105, //玻璃离开房间
        F106_C2S = 106, //玻璃操作
        F107_C2S = 107, //问询次数
        F108_C2S = 108, //聊天
        F109_C2S = 109, //聊天
        F110_C2S = 110, //发送贴图表情
        F1101_C2S = 1101, //发送语音表情
        F111_C2S = 111, //创建房间扣费
        F112_C2S = 112, //获取最后一次游戏战绩回放
        /// <summary>
        /// 1120 through 11215 each get a second name further down (F500010_C2S onward). Both names
        /// compare equal and send the same number.
        /// </summary>
        F1120_C2S = 1120, //获取月卡信息
        F1122_C2S = 1122, //请求购买月卡
        F1124_C2S = 1124,
        F1125_C2S = 1125,
        F1126_C2S = 1126,
        F1127_C2S = 1127,
        F1128_C2S = 1128,
        F1129_C2S = 1129,
        F11210_C2S = 11210,
        F11211_C2S = 11211,
        F11212_C2S = 11212,
        F11213_C2S = 11213,
        F11214_C2S = 11214,
        F11215_C2S = 11215,
        F113_C2S = 113, //续费扣费
        F1131_C2S = 1131, //续费包
        F123_C2S = 123, //解散
        F124_C2S = 124, //请求玩家信息
        F129_C2S = 129, //准备
        F130_C2S = 130, //聊天
        F131_C2S = 131, //发送背包数量
        F132_C2S = 132, //消耗赠送道具
        F1321_C2S = 1321, //收集碎片
        F11001_C2S = 11001, //请求好友信息信息
        F30101_C2S = 30101, //房主麻将解散房间   
        F301011_C2S = 301011, //请求解散房间限定时间秒内解散，50秒倒计时
        F30201_C2S = 30201, //操作麻将数据
        F30203_C2S = 30203, //碰
        F302031_C2S = 302031, //过
        F30204_C2S = 30204, //杠
        F302041_C2S = 302041, //过
        F30207_C2S = 30207, //请求出牌
        F302071_C2S = 302071, //取消吃碰请求
        F30208_C2S = 30208, //直接杠牌
        F30209_C2S = 30209, //直接碰杠牌
        F30210_C2S = 30210, //自摸胡牌
        F30211_C2S = 30211, //吃胡过操作;
        F302111_C2S = 302111, //吃胡过操作
        F30212_C2S = 30212, //抢直杠胡数据;
        F302121_C2S = 302121, //抢直杠胡数据
        F30213_C2S = 30213, //抢碰杠胡数据;
        F302131_C2S = 302131, //抢碰杠胡数据
        F303022_C2S = 303022, //牌没点完“凉拌”点牌完碰退回牌,
        F303023_C2S = 303023, // 请求玩家行动,
        F30303_C2S = 30303, //抢碰杠退还2013以前的 请求玩家行动
        F303031_C2S = 303031, //胡牌退回
        F30401_C2S = 30401, //赔付操作数据
        F30402_C2S = 30402, //杠给分
        F304021_C2S = 304021, //流局
        F304022_C2S = 304022, //杠给分
        F30403_C2S = 30403, //点杠赔给分
        F30701_C2S = 30701, //开始房主操作麻将
        F307011_C2S = 307011,
        F31101_C2S = 31101, //请求投票
        F31102_C2S = 31102, //请求播牌列表  
        F31201_C2S = 31201, //清除报听数据
        F31301_C2S = 31301, //请求玩家牌
        F31403_C2S = 31403, //请求摇骰子
        F31402_C2S = 31402,
        F30501_C2S = 30501, //准备
        F305011_C2S = 305011, //取消
        F30502_C2S = 30502, //离开房间
        F305021_C2S = 305021,
        F30503_C2S = 30503, //退出
        F305031_C2S = 305031,
        F305032_C2S = 305032,
        F305033_C2S = 305033,
        F30504_C2S = 30504, //发起解散房间
        F305041_C2S = 305041,
        F305042_C2S = 305042,
        F305043_C2S = 305043,
        F305044_C2S = 305044,
        F30505_C2S = 30505, //你画我猜
        F30506_C2S = 30506, //踢出房间
        F30507_C2S = 30507, //房间规则
        F30509_C2S = 30509, //准备
        F30510_C2S = 30510, //换桌
        F30601_C2S = 30601, //通知客户端玩家过牌
        F306011_C2S = 306011,
        F30901_C2S = 30901, //聊天
        F30902_C2S = 30902, //动态表情
        F31401_C2S = 31401, //请求出牌数据
        F314011_C2S = 314011,
        F31502_C2S = 31502, //玩家出牌操作
        F315021_C2S = 315021, //出牌失败
        F315022_C2S = 315022, //过
        F31503_C2S = 31503, //出牌
        F31504_C2S = 31504, //碰
        F31505_C2S = 31505, //压上家
        F31506_C2S = 31506, //压上家退回牌
        F315061_C2S = 315061, //消耗的牌
        F31507_C2S = 31507, //胡牌
        F31508_C2S = 31508, //三代二
        F315082_C2S = 315082,
        F315083_C2S = 315083,
        F315084_C2S = 315084,
        F315085_C2S = 315085,
        F315086_C2S = 315086,
        F315087_C2S = 315087,
        F31509_C2S = 31509, //三代二
        F315091_C2S = 315091,
        F315092_C2S = 315092,//三代二出牌失败退回
        F315093_C2S = 315093,//三代二出牌成功消耗的牌
        F315094_C2S = 315094,//三代二表态,
        F315095_C2S = 315095,//三代二表态,
        F31510_C2S = 31510,
        F315101_C2S = 315101,
        F31511_C2S = 31511, //玩家行动计时提示
        F315113_C2S = 315113,
        F315112_C2S = 315112,
        F31512_C2S = 31512, //跟上家
        F315122_C2S = 315122,
        F31515_C2S = 31515, //飞机
        F315152_C2S = 315152,
        F31516_C2S = 31516, //品牌买班超,
        F31517_C2S = 31517, //品牌飞机,
        F31519_C2S = 31519, //品牌三带二,
        F31513_C2S = 31513,
        F315131_C2S = 315131,
        F31514_C2S = 31514,
        F315141_C2S = 315141,
        F31518_C2S = 31518, //出牌退回前的状态到界面,
        F31528_C2S = 31528,
        F31529_C2S = 31529,
        F31521_C2S = 31521, //癞子跑得快 玩家行动提示
        F31527_C2S = 31527, //癞子跑得快出牌\
        F315272_C2S = 315272,
        F31601_C2S = 31601, //玩家行动计时提示
        F316011_C2S = 316011,
        F31603_C2S = 31603, //抓牌
        F31605_C2S = 31605, //同玩（5）点击拼接道具，\
        F316051_C2S = 316051,
        F316052_C2S = 316052,
        F316053_C2S = 316053,
        F316054_C2S = 316054,
        F31607_C2S = 31607, //选择宝箱方式\
        F31608_C2S = 31608,
        F316072_C2S = 316072,
        F31609_C2S = 31609, //玩家放弃开宝箱\
        F31610_C2S = 31610, //更新期望值
        F31612_C2S = 31612, //临时添加公共牌通知
        F31613_C2S = 31613, //生成临时道具通知\
        F31614_C2S = 31614, //打开箱子\
        F316141_C2S = 316141,
        F31615_C2S = 31615, //通知玩家可以打开宝箱
        F316152_C2S = 316152,
        F316153_C2S = 316153,
        F316154_C2S = 316154,
        F316155_C2S = 316155,
        F316156_C2S = 316156,
        F316157_C2S = 316157,
        F31618_C2S = 31618, //自摸胡,\
        F31621_C2S = 31621, //{玩家点击抓牌（扣牌）}
        F31622_C2S = 31622, //玩家出牌操作,
        F316221_C2S = 316221,
        F31623_C2S = 31623, //玩家压牌,
        F316231_C2S = 316231,
        F31624_C2S = 31624, //（玩家1回合操作）玩家操作抢道具反应局,\
        F31625_C2S = 31625, //抢道具次数处理,
        F31626_C2S = 31626, //通知玩家开可以开宝箱
        F31627_C2S = 31627, //玩家点击开宝箱
        F31630_C2S = 31630,
        F316302_C2S = 316302,
        F316271_C2S = 316271, //玩家打开宝箱之后开始抢宝箱
        F316272_C2S = 316272, //同玩（6）抢宝箱道具轮询
        F316273_C2S = 316273,
        F316274_C2S = 316274,
        F31628_C2S = 31628, //玩家操作(7)玩家进行操作
        F316281_C2S = 316281,
        F31629_C2S = 31629, //玩家临时道具操作(8)临时道具数派遣
        F316292_C2S = 316292,
        F316293_C2S = 316293,
        F31631_C2S = 31631, //玩家点击添加
        F31701_C2S = 31701, //玩家牌
        F317011_C2S = 317011,
        F31702_C2S = 31702, //解散
        F31801_C2S = 31801, //扑克清除报听数据\
        F31802_C2S = 31802,
        F318011_C2S = 318011,
        F40001_C2S = 40001, //获取房间信息
        F40002_C2S = 40002, //发起投票
        F400021_C2S = 400021, //投票回复
        F40003_C2S = 40003,
        F400030_C2S = 400030,
        F400031_C2S = 400031, //操作主牌
        F400032_C2S = 400032, //对子
        F400033_C2S = 400033, //连对
        F400034_C2S = 400034, //三条
        F400035_C2S = 400035, //三带二
        F400036_C2S = 400036, //四带二
        F400037_C2S = 400037, //顺子
        F400038_C2S = 400038, //连牌
        F400039_C2S = 400039, //飞机
        /// <summary>
        /// After 400039 the suffix appended to 40003 grows to two digits, so 4000310 continues the
        /// 400030–400039 series even though it is numerically far larger.
        /// </summary>
        F4000310_C2S = 4000310,
        F4000311_C2S = 4000311,
        F4000312_C2S = 4000312,
        F4000313_C2S = 4000313, //一副牌
        F4000314_C2S = 4000314,
        F4000315_C2S = 4000315,
        F4000316_C2S = 4000316,
        F4000317_C2S = 4000317,
        F4000318_C2S = 4000318,
        F40011_C2S = 40011,
        F40004_C2S = 40004, //摸一张牌
        F40005_C2S = 40005, //操作副牌
        F400050_C2S = 400050, //操作类型
        F4000501_C2S = 4000501, //跟牌
        F400051_C2S = 400051, //飞机不带
        F400052_C2S = 400052, //飞机带二
        F400053_C2S = 400053, //飞机带一
        F400054_C2S = 400054, //明牌
        F400055_C2S = 400055, //暗牌
        F40006_C2S = 40006, //请求玩家行动
        F40007_C2S = 40007, //摸副牌
        F40008_C2S = 40008, //点一炮
        F40009_C2S = 40009, //自摸
        F400010_C2S = 400010, //通知玩家行动
        F400011_C2S = 400011, //操作状态
        F4000111_C2S = 4000111,
        F400012_C2S = 400012, //行动时间
        F4000121_C2S = 4000121,
        F50002_C2S = 50002, //发牌
        F50003_C2S = 50003, //摸牌
        F500041_C2S = 500041, //丢牌
        F5000411_C2S = 5000411,
        F50004_C2S = 50004, //检查请求状态，(外部calss使用)
        F500066_C2S = 500066, //通知失败有人放弃,清除全部状态
        /// <summary>
        /// Shares 124 with F124_C2S. With two names on one value, Enum.ToString returns only one of
        /// them (which one is unspecified), and a switch cannot list both names as separate case
        /// labels.
        /// </summary>
        F11216_C2S = 124, //请求玩家信息,
        F131401_C2S = 131401,
        F1314011_C2S = 1314011,
        /// <summary>
        /// Its value is 112, not 50001, so it is equal to F112_C2S.
        /// </summary>
        F50001_C2S = 112, //通知玩家可以摸牌
        /// <summary>
        /// F500010_C2S through F5000115_C2S alias the values 1120 to 11215 declared above.
        /// Enum.Parse accepts either name and yields the same value. Putting both aliases in one
        /// switch fails to compile as duplicate case labels.
        /// </summary>
        F500010_C2S = 1120,
        F500012_C2S = 1122, //通知购买成功
        F500014_C2S = 1124,
        F500015_C2S = 1125,
        F500016_C2S = 1126,
        F500017_C2S = 1127,
        F500018_C2S = 1128,
        F5000110_C2S = 11210,
        F5000111_C2S = 11211,
        F5000112_C2S = 11212,
        F5000113_C2S = 11213,
        F5000114_C2S = 11214,
        F5000115_C2S = 11215,
        F70001_C2S = 70001, //查询余额,
        F70002_C2S = 70002, //订单状态请求,

        /// <summary>
        /// Hall messages use the 2000 range. The reply in MsgNoS2C usually reuses the request's
        /// number, e.g. CREATEROOM is 2002 on both sides. Match on the value, since names can
        /// differ: GETCLUBGRADEINFO_C2S and GETCLUBINFO_S2C are both 2072.
        /// </summary>
        CREATEROOM_C2S = 2002, //创建房间
        GETCARDINFO_C2S = 2003, //获取碎片列表
        GETSIGNININFO_C2S = 2004, //获取连续登录信息
        USERSIGNIN_C2S = 2005, //每日签到
        GETUSERINFO_C2S = 2006, //获取用户信息
        GETCHECKINREWARD_C2S = 2008, //领取签到连续奖励
        HALL_JOINROOM_C2S = 2009, //通过ID加入房间
        GETGRADEINFO_C2S = 2010, //获取等级排行
        GETROUNDINFOC_C2S = 2011, //获取轮次排行
        GETCLUBGRADEINFO_C2S = 2072, //获取俱乐部通宝排行
        GETCLUBGRADEDETAIL_C2S = 2073, //获取俱乐部通宝详情
        APPLYCOMPETITION_C2S = 2013, //请求竞技
        JOINCOMPETITION_C2S = 2014, //报名参加竞技
        CHECKINVITATIONCODE_C2S = 2015, //校验邀请码
        APPLYMATCHING_C2S = 2017, //开始匹配
        CANCELMATCHING_C2S = 2019, //取消匹配
        /// <summary>
        /// No MsgNoS2C member carries 2020.
        /// </summary>
        GET_RANK_C2S = 2020,
        GET_PLAYERINFO_C2S = 2022, //获取其他玩家信息
        PLAYVIDEO_C2S = 2023,
        RECONNECT_C2S = 2024, //断线重练
        /// <summary>
        /// No MsgNoS2C member carries 2027.
        /// </summary>
        GET_PRODUCTLIST_C2S = 2027, //请求商品列表
        GET_ORDERINFO_C2S = 2028, //预下订单
        PAY_SUCCESS_C2S = 2029, //支付完成

        /// <summary>
        /// Room-server messages use the 4000 range. READY_C2S shares 4002 with PUSH_READY in
        /// MsgNoS2C, just as SEND_CHAT_C2S and SEND_VOICE_C2S share 4060 and 4061 with PUSH_CHAT
        /// and PUSH_VOICE.
        /// </summary>
        ENTER_ROOMSERVER_C2S = 4000, //游戏服务器登录
        JOIN_ROOM_C2S = 4001, //加入游戏房间
        READY_C2S = 4002, //准备
        DISSOLUTION_C2S = 4004, //请求解散房间
        EXIT_C2S = 4005, //退出房间
        DISLOVEAPPLY_C2S = 4006, //发起解散房间申请
        CANCEL_DISSLOVEAPPLY_C2S = 4007, //拒绝解散
        DISSLOVEROOM_CONFIRM_C2S = 4008, //请求同意进行解散房间

        /// <summary>
        /// Mahjong action numbers run from 4011 to 4035 and match the MsgNoS2C values of the same
        /// name. MsgNoS2C also has 4015 and 4016, which appear nowhere in this enum.
        /// </summary>
        PLAYAMAHJONG_C2S = 4011, //请求出牌麻将
        GUO_C2S = 4012, //过
        PENG_C2S = 4013, //碰
        COMMONANGANG_C2S = 4020, //常规暗杠
        BACKANGANG_C2S = 4021, //背后暗杠
        ZHIGANG_C2S = 4022, //直杠
        COMMONPENGGANG_C2S = 4023, //常规碰杠
        BACKPENGGANG_C2S = 4024, //背后碰杠
        ZIMOHU_C2S = 4030, //自摸胡
        QIANGZHIGANGHU_C2S = 4032, //抢直杠胡
        QIANGANGANGHU_C2S = 4033, //抢暗杠胡
        QIANGPENGGANGHU_C2S = 4034, //抢碰杠胡
        CHIHU_C2S = 4035, //吃炮胡

        BATTLE_BEAT_C2S = 4051, //战绩心跳
        ONLINESETTING_C2S = 4052, //游戏内设置
        SEND_VOICE_C2S = 4061, //发送语音
        SEND_CHAT_C2S = 4060, //发送聊天
        /// <summary>
        /// The matching PLAY_REPORT_S2C is 9908, so this pair does not share a number the way the
        /// other pairs do.
        /// </summary>
        PLAY_REPORT_C2S = 9905, //举报对局

        PRPUSED_C2S = 4053, //使用道具
        HALL_GETANNOUNCEMAIN_C2S = 2055, //获取主公告
        HALL_MYSELF_SHARE_C2S = 2057, //任务领取
        HALL_MYSELF_SHOPLIST_C2S = 2061, //请求商品列表
        HALL_MYSELF_SHOPEXCHANGE_C2S = 2059, //兑换江湖令
        BATTLE_LOOKNEXTCARD_C2S = 4055, //看下一轮的牌
        HALL_CLUB_LIST_C2S = 2063, //请求俱乐部列表
        HALL_CLUB_VIEW_C2S = 2065, //查看俱乐部
        HALL_CLUB_JOIN_C2S = 2067, //加入俱乐部
        HALL_CLUB_CHAT_C2S = 2069, //俱乐部聊天
        BATTLE_CREATEROOM_PROXY_C2S = 2070, //代开包厢
        HALL_CLUB_REJOIN_C2S = 2074,
        SET_CARD_C2S = 12001, //道具装配
        GETALLCARD_C2S = 12002, //获取所有卡牌
    }

    /// <summary>
    /// 服务器发出的消息号
    /// </summary>
    public enum MsgNoS2C
    {
        /// <summary>
        /// Unlike MsgNoC2S, this enum carries no xLua attribute. Paired messages use the same
        /// number as their MsgNoC2S entry.
        /// </summary>
        C10000_S2C = 10000,
        C9000_S2C = 9000,
        F10001_S2C = 10001, //获取版本
        F10003_S2C = 10003, //请求ip
        F10004_S2C = 10004, //游戏服务器链接
        F100041_S2C = 100041, //登陆游戏
        F100050_S2C = 100050, //获取(输入游戏ID查值游戏及牌局总览
        F10005_S2C = 10005, //退出
        F10006_S2C = 10006, //游戏接口
        F100061_S2C = 100061, //全局公告
        F100070_S2C = 100070, //报告服务器延迟时长
        F10007_S2C = 10007, //ping
        F10008_S2C = 10008, //心跳
        F102_S2C = 102, //购买赠送或绑定
        /// <summary>
        /// No MsgNoC2S member carries 1021.
        /// </summary>
        F1021_S2C = 1021, //房间成员数据
        F103_S2C = 103, //房间数据
        F1031_S2C = 1031, //用户操作
        F104_S2C = 104, //玻璃回房间
        F105_S2C = 105, //玻璃离开房间
        F106_S2C = 106, //玻璃操作
        F107_S2C = 107, //问询次数
        F108_S2C = 108, //聊天
        F109_S2C = 109, //聊天
        F110_S2C = 110, //发送贴图表情
        F1101_S2C = 1101, //发送语音表情
        F111_S2C = 111, //创建房间扣费
        F112_S2C = 112, //获取最后一次游戏战绩回放
        F113_S2C = 113, //续费扣费
        F123_S2C = 123, //解散
        F124_S2C = 124, //请求玩家信息
        F129_S2C = 129, //准备
        F130_S2C = 130, //聊天
        F131_S2C = 131, //发送背包数量
        F132_S2C = 132, //消耗赠送道具
        F1321_S2C = 1321, //收集碎片
        F11001_S2C = 11001, //请求好友信息
        F30101_S2C = 30101, //房主麻将请求解散房间
        F301011_S2C = 301011, //请求解散房间限定时间秒内解散，50秒倒计时
        F30201_S2C = 30201, //操作麻将数据
        F30203_S2C = 30203, //碰
        F302031_S2C = 302031, //过操作
        F30204_S2C = 30204, //杠
        F302041_S2C = 302041, //过
        F30207_S2C = 30207, //请求出牌
        F302071_S2C = 302071, //取消吃碰请求
        F30208_S2C = 30208, //直接杠牌
        F30209_S2C = 30209, //直接碰杠牌
        F30210_S2C = 30210, //自摸胡牌
        F30211_S2C = 30211, //吃胡过操作
        F302111_S2C = 302111, //吃胡过操作
        F30212_S2C = 30212, //抢直杠胡数据
        F302121_S2C = 302121, //抢直杠胡数据
        F30213_S2C = 30213, //抢碰杠胡数据
        F302131_S2C = 302131, //抢碰杠胡数据
        F30303_S2C = 30303, // 请求玩家行动
        F30401_S2C = 30401, //赔付操作数据
        F30402_S2C = 30402, //杠给分
        F304021_S2C = 304021, //流局
        F304022_S2C = 304022, //杠给分
        F30403_S2C = 30403, //点杠赔给分
        F30701_S2C = 30701, //开始房主麻将
        F307011_S2C = 307011,
        F31101_S2C = 31101, //请求投票
        F31102_S2C = 31102, //请求播牌列表  
        F31201_S2C = 31201, //清除报听数据
        F31301_S2C = 31301, //请求玩家牌
        F31402_S2C = 31402, //推送操作数据
        F31403_S2C = 31403, //请求摇骰子
        F30501_S2C = 30501, //准备
        F30502_S2C = 30502, //离开房间
        F305021_S2C = 305021, //离开房间
        F30503_S2C = 30503, //退出房间
        F305031_S2C = 305031,
        F305032_S2C = 305032,
        F305033_S2C = 305033,
        F30504_S2C = 30504, //发起解散房间
        F305041_S2C = 305041,
        F305042_S2C = 305042,
        F305043_S2C = 305043,
        F305044_S2C = 305044,
        F30505_S2C = 30505, //你画我猜
        F30506_S2C = 30506, //踢出房间
        F30507_S2C = 30507, //房间规则
        F30509_S2C = 30509, //准备
        F30510_S2C = 30510, //换桌
        F31513_S2C = 31513,
        F315131_S2C = 315131,
        F31514_S2C = 31514,
        F315141_S2C = 315141,
        F30601_S2C = 30601, //通知客户端玩家过牌
        F306011_S2C = 306011,
        F30901_S2C = 30901, //接收房间聊天
        F30902_S2C = 30902, //接收动态表情
        F306031_S2C = 306031,
        F31401_S2C = 31401, //请求出牌数据
        F314011_S2C = 314011,
        F31502_S2C = 31502, //玩家操作出牌数据
        F315021_S2C = 315021, //出牌失败
        F315022_S2C = 315022, //发给其他玩家的消息
        F31503_S2C = 31503, //出牌
        F31504_S2C = 31504, //碰
        F31505_S2C = 31505, //压上家
        F31506_S2C = 31506, //压上家退回牌
        F315061_S2C = 315061, //消耗的牌
        F31507_S2C = 31507, //胡牌
        F31508_S2C = 31508, //点胡
        F315082_S2C = 315082, //点胡
        F315083_S2C = 315083, //点胡回数
        F315084_S2C = 315084, //错过点胡回数
        F315085_S2C = 315085, //点胡
        F315086_S2C = 315086, //错过点胡
        F315087_S2C = 315087,
        F31509_S2C = 31509, //放弃操
        F315092_S2C = 315092,
        F315093_S2C = 315093,
        F315094_S2C = 315094, //自己操作数据
        F315095_S2C = 315095,
        F31510_S2C = 31510, //玩家放弃
        F315101_S2C = 315101,
        F31511_S2C = 31511, //玩家行动计时提示
        F315113_S2C = 315113,
        F315112_S2C = 315112, //本轮不要了
        F31512_S2C = 31512, //跟上家
        F315122_S2C = 315122,
        F31515_S2C = 31515, //飞机
        F315152_S2C = 315152, //飞机
        F31516_S2C = 31516, //品牌买班超
        F31517_S2C = 31517, //品牌飞机
        F31518_S2C = 31518, //出牌退回
        F31519_S2C = 31519, //品牌三带二
        F31527_S2C = 31527, //癞子跑得快出牌
        F315272_S2C = 315272, //癞子跑得快出牌
        F31528_S2C = 31528, //玩家扑克退回
        F31529_S2C = 31529,
        F31521_S2C = 31521, //癞子跑得快 玩家行动提示
        F31525_S2C = 31525, //癞子跑得快过牌
        F31601_S2C = 31601, //玩家行动计时提示
        F316011_S2C = 316011,
        F31603_S2C = 31603, //抓牌
        F31605_S2C = 31605, //同玩（5）点击拼接道具，
        F316051_S2C = 316051,
        F316052_S2C = 316052,
        F316053_S2C = 316053,
        F316054_S2C = 316054,
        F31607_S2C = 31607, //选择宝箱方式
        F31608_S2C = 31608, //无选择宝箱方式
        F316072_S2C = 316072,
        F31609_S2C = 31609, //玩家放弃开宝箱
        F31610_S2C = 31610, //更新期望值
        F31612_S2C = 31612, //临时添加公共牌通知
        F31613_S2C = 31613, //生成临时道具通知
        F31614_S2C = 31614, //打开箱子
        F316141_S2C = 316141,
        F31615_S2C = 31615, //玩家放弃开宝箱
        F316151_S2C = 316151, //通知玩家可以打开宝箱
        F316152_S2C = 316152,
        F316153_S2C = 316153,
        F316154_S2C = 316154, //退回打开宝箱的操作
        F316155_S2C = 316155,
        F316156_S2C = 316156,
        F316157_S2C = 316157,
        F31621_S2C = 31621, //自动扣牌
        F316212_S2C = 316212,
        F31622_S2C = 31622, //玩家出牌操作
        F316221_S2C = 316221,
        F31623_S2C = 31623, //玩家压牌
        F316231_S2C = 316231,
        F31624_S2C = 31624, //（玩家1回合操作）玩家操作抢道具反应局
        F31625_S2C = 31625, //抢道具次数处理
        F31626_S2C = 31626, //通知玩家开可以开宝箱
        F31627_S2C = 31627, //玩家点击开宝箱
        F316271_S2C = 316271, //玩家打开宝箱之后开始抢宝箱
        F316272_S2C = 316272, //同玩（6）抢宝箱道具轮询
        F316273_S2C = 316273,
        F316274_S2C = 316274,
        F31628_S2C = 31628, //玩家操作(7)玩家进行操作
        F316281_S2C = 316281,
        F316282_S2C = 316282,
        F31629_S2C = 31629, //玩家临时道具操作(8)临时道具数派遣
        F316292_S2C = 316292,
        F316293_S2C = 316293,
        F31630_S2C = 31630,
        F316302_S2C = 316302,
        F31631_S2C = 31631, //玩家放弃添加
        F31701_S2C = 31701, //玩家牌
        F31801_S2C = 31801, //扑克清除报听数据
        F31802_S2C = 31802,
        F318011_S2C = 318011,//未报听可打牌
        F317011_S2C = 317011,
        F31702_S2C = 31702, //解散
        F40001_S2C = 40001, //获取房间信息
        F40002_S2C = 40002, //提出投票
        F400022_S2C = 400022, //推动前端刷新投票界面
        F40003_S2C = 40003, //开始游戏
        F400039_S2C = 400039, //飞机
        F400031_S2C = 400031, //操作主牌
        F4000312_S2C = 4000312,
        F4000318_S2C = 4000318,
        F40004_S2C = 40004, //摸一张牌
        F40005_S2C = 40005, //操作副牌
        F400050_S2C = 400050, //操作类型
        F4000501_S2C = 4000501, //跟牌
        F400051_S2C = 400051, //飞机不带
        F400052_S2C = 400052, //飞机带二
        F400054_S2C = 400054, //明牌
        F400055_S2C = 400055, //暗牌
        F40006_S2C = 40006, //请求玩家行动
        F40007_S2C = 40007, //摸副牌
        F40008_S2C = 40008, //点一炮
        F40009_S2C = 40009, //自摸
        F400010_S2C = 400010, //通知玩家行动
        F400011_S2C = 400011, //操作状态
        F4000111_S2C = 4000111,
        F400012_S2C = 400012, //行动时间
        F4000121_S2C = 4000121,
        F400013_S2C = 400013, //推送结算数据
        F50002_S2C = 50002, //发牌
        F50003_S2C = 50003, //摸牌
        F50004_S2C = 50004, //检查有否可以进行胡杠碰操作，用于外部class 请求
        F500041_S2C = 500041, //丢牌
        F5000411_S2C = 5000411,
        F500066_S2C = 500066, //通知失败有人放弃,清除全部状态
        F131401_S2C = 131401,
        F1314011_S2C = 1314011,
        /// <summary>
        /// Its value is 112, so it is equal to F112_S2C. ToString and switch statements see one
        /// value under two names.
        /// </summary>
        F50001_S2C = 112, //通知玩家可以摸牌
        /// <summary>
        /// No MsgNoC2S member uses any of the 60000-range numbers.
        /// </summary>
        F60001_S2C = 60001, //请求演出
        F60003_S2C = 60003, //道具操作
        F600010_S2C = 600010,
        F600011_S2C = 600011,
        F60002_S2C = 60002, //收入刷新
        F60006_S2C = 60006, //通贝刷新
        F60008_S2C = 60008, //通知购买成功
        F60012_S2C = 60012, //数据校正
        F70001_S2C = 70001, //返回余额,
        F70002_S2C = 70002, //订单状态返回

        /// <summary>
        /// No MsgNoC2S member carries 1001.
        /// </summary>
        LOGIN_S2C = 1001, //用户登陆
        CREATEROOM_S2C = 2002, //创建房间
        GETCARDINFO_S2C = 2003, //获取碎片列表
        GETSIGNININFO_S2C = 2004, //获取连续登录信息
        USERSIGNIN_S2C = 2005, //每日签到
        GETUSERINFO_S2C = 2006, //获取用户信息
        GETCHECKINREWARD_S2C = 2008, //领取签到连续奖励
        HALL_JOINROOM_S2C = 2009, //大厅加入房间
        GETGRADEINFO_S2C = 2010, //获取等级排行
        GETROUNDINFO_S2C = 2011, //获取次数排行
        GETCLUBINFO_S2C = 2072, //获取俱乐部通宝排行
        GETCLUBDETAIL_S2C = 2073, //获取俱乐部通宝详情
        APPLYCOMPETITION_S2C = 2013, //请求竞技
        JOINCOMPETITION_S2C = 2014, //报名参加竞技
        CHECKINVITATIONCODE_S2C = 2015, //校验邀请码
        APPLYMATCHING_S2C = 2017, //开始匹配
        /// <summary>
        /// No MsgNoC2S member carries 2018; the same holds for 2021 and 2025 below.
        /// </summary>
        MATCHINGSUCCEED_S2C = 2018, //匹配成功
        CANCELMATCHING_S2C = 2019, //取消匹配
        NOTICECONFIG_S2C = 2021,
        GET_PLAYERINFO_S2C = 2022, //获取其他玩家信息
        PLAYVIDEO_S2C = 2023,
        RECONNECT_S2C = 2024, //断线重连
        REFRESHUSERITEM_S2C = 2025, //刷新用户数量
        GET_ORDERINFO_S2C = 2028, //返回订单
        PAY_SUCCESS_S2C = 2029, //支付完成

        ENTER_ROOMSERVER_S2C = 4000, //游戏服务器登录
        JOIN_ROOM_S2C = 4001, //重连进入房间
        /// <summary>
        /// Shares 4002 with READY_C2S and 4003 follows with no request counterpart.
        /// </summary>
        PUSH_READY = 4002, //推送准备
        PUSH_JOIN = 4003, //玩家加入房间
        DISSOLUTION_S2C = 4004, //请求解散房间
        EXIT_S2C = 4005, //退出房间
        DISLOVEAPPLY_S2C = 4006, //发起解散房间申请
        CANCEL_DISSLOVEAPPLY_S2C = 4007, //拒绝解散
        DISSLOVEROOM_CONFIRM_S2C = 4008, //请求同意进行解散房间
        GAME_START_S2C = 4010, //游戏开始

        PLAYAMAHJONG_S2C = 4011,
        GUO_S2C = 4012, //过
        PENG_S2C = 4013, //碰
        /// <summary>
        /// 4015 and 4016 have no MsgNoC2S equivalent.
        /// </summary>
        PUSH_PLAYER_ACT = 4015, //玩家操作推送
        PUSH_PLAYER_ACTTIP = 4016, //玩家行动提示
        COMMONANGANG_S2C = 4020, //常规暗杠
        BACKANGANG_S2C = 4021, //背后暗杠
        ZHIGANG_S2C = 4022, //直杠
        COMMONPENGGANG_S2C = 4023, //常规碰杠
        BACKPENGGANG_S2C = 4024, //背后碰杠
        ZIMOHU_S2C = 4030, //自摸胡
        QIANGZHIGANGHU_S2C = 4032, //抢直杠胡
        QIANGANGANGHU_S2C = 4033, //抢暗杠胡
        QIANGPENGGANGHU_S2C = 4034, //抢碰杠胡
        CHIHU_S2C = 4035, //吃炮胡
        PUSH_MATCH_END = 4040,
        PUSH_ROOM_END = 4041, //房间结算
        /// <summary>
        /// 4050 has no MsgNoC2S equivalent.
        /// </summary>
        ACTERROR_S2C = 4050, //操作失败
        BATTLE_BEAT_S2C = 4051, //战绩心跳
        ONLINESETTING_S2C = 4052, //游戏内设置
        PUSH_CHAT = 4060, //玩家聊天推送
        PUSH_VOICE = 4061, //玩家发送语音
        /// <summary>
        /// 9908 differs from PLAY_REPORT_C2S, which is 9905.
        /// </summary>
        PLAY_REPORT_S2C = 9908, //举报对局

        PRPUSED_S2C = 4053, //使用道具
        /// <summary>
        /// 4057 has no MsgNoC2S equivalent.
        /// </summary>
        PRPUSEDANM_S2C = 4057, //推送动画
        HALL_GETANNOUNCEMAIN_S2C = 2055, //获取主公告
        HALL_MYSELF_SHARE_S2C = 2057, //任务领取
        HALL_MYSELF_SHOPLIST_S2C = 2061, //请求商品列表
        HALL_MYSELF_SHOPEXCHANGE_S2C = 2059, //兑换江湖令
        BATTLE_LOOKNEXTCARD_S2C = 4055, //看下一轮的牌
        HALL_CLUB_LIST_S2C = 2063, //请求俱乐部列表
        HALL_CLUB_VIEW_S2C = 2065, //查看俱乐部信息
        HALL_CLUB_JOIN_S2C = 2067, //加入俱乐部
        HALL_CLUB_CHAT_S2C = 2069, //俱乐部聊天
        BATTLE_CREATEROOM_PROXY_S2C = 2070, //代开包厢
        HALL_CLUB_REJOIN_S2C = 2074, //断线重连后或切换视觉得到的当前俱乐部数据]
        SET_CARD_S2C = 12001, //道具装配
        GETALLCARD_S2C = 12002, //获取所有卡牌
    }
}
