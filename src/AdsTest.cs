/*
 * Wires four UI buttons to ad calls on an AdsManager when the scene starts, so ads can be loaded
 * and shown by hand.
 */
using UnityEngine;
using UnityEngine.UI;
public class AdsTest : MonoBehaviour
{

    /// <summary>
    /// Assign this and all four buttons in the Inspector, because Start uses each one without a
    /// null check.
    /// </summary>
    public AdsManager example;
    public Button loadVideBtn; 
    public Button showVideBtn;
    public Button loadBannerBtn;
    public Button showBannerBtn;
    // Start is called before the first frame update

    void Start()
    {
        loadVideBtn.onClick.AddListener(() => {
            example.LoadExpressRewardAd();
        });
        showVideBtn.onClick.AddListener(()=>{
            example.ShowExpressRewardAd();
        });
        showBannerBtn.onClick.AddListener(()=>{
            example.LoadExpressRewardAd(true);
        });
        loadBannerBtn.onClick.AddListener(()=>{
            example.LoadExpressBannerAd();
        });
    }

}
