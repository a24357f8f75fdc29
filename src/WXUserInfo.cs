/*
 * Holds user profile and token fields as public strings; privilege, the only List, stays null
 * until it is assigned.
 */
using System.Collections.Generic;

// 微信用户信息
public class WXUserInfo
{
    public string openid;
    public string nickname;
    public string sex;
    public string province;
    public string city;
    public string country;
    public string headimgurl;
    public List<string> privilege;
    public string unionid;
    public string access_token;
    public string refresh_token;
}
