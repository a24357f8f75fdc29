// Stand-in for the ad service that AdsTest's buttons call. No ad network is reached: it keeps what
// was loaded, shows only a loaded ad and logs each call.
using UnityEngine;

public class AdsManager : MonoBehaviour
{
    public bool rewardAdLoaded;
    public bool rewardAdFlag;
    public bool bannerAdLoaded;
    public int rewardAdShown;

    public void LoadExpressRewardAd()
    {
        LoadExpressRewardAd(false);
    }

    public void LoadExpressRewardAd(bool flag)
    {
        Debug.Log("AdsManager LoadExpressRewardAd " + flag);
        rewardAdLoaded = true;
        rewardAdFlag = flag;
    }

    public void ShowExpressRewardAd()
    {
        if (!rewardAdLoaded)
        {
            Debug.Log("AdsManager ShowExpressRewardAd: no ad loaded");
            return;
        }
        Debug.Log("AdsManager ShowExpressRewardAd");
        rewardAdLoaded = false;
        rewardAdShown++;
    }

    public void LoadExpressBannerAd()
    {
        Debug.Log("AdsManager LoadExpressBannerAd");
        bannerAdLoaded = true;
    }
}
