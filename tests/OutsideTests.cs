/*
 * Checks three thin adapters at the edge of the game. AdsTest's buttons drive AdsManager's reward
 * and banner state. AdDislike passes calls on to the wrapped AndroidJavaObject. protobuf-net's
 * UriDecorator turns a Uri into its absolute string and back through an inner string serializer.
 */
using System;
using ByteDance.Union;
using ProtoBuf;
using ProtoBuf.Serializers;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class OutsideTests
{
    /// <summary>
    /// The buttons are created bare, and only their onClick events are invoked.
    /// </summary>
    static Button NewButton(string name)
    {
        return new GameObject(name).AddComponent<Button>();
    }

    [Fact]
    public void AdsTestButtonsCallTheAdService()
    {
        TestScene.Reset();
        var go = new GameObject("AdsTest");
        AdsManager ads = go.AddComponent<AdsManager>();
        AdsTest adsTest = go.AddComponent<AdsTest>();
        adsTest.example = ads;
        adsTest.loadVideBtn = NewButton("LoadVide");
        adsTest.showVideBtn = NewButton("ShowVide");
        adsTest.loadBannerBtn = NewButton("LoadBanner");
        adsTest.showBannerBtn = NewButton("ShowBanner");
        // One frame lets the new components start before any button is clicked.
        EngineHost.Frame();

        adsTest.showVideBtn.onClick.Invoke();
        Assert.Equal(0, ads.rewardAdShown);
        // Showing before any load is refused: nothing is counted and the refusal is logged.
        Assert.True(TestScene.Logged("ShowExpressRewardAd: no ad loaded"));

        adsTest.loadVideBtn.onClick.Invoke();
        Assert.True(ads.rewardAdLoaded);
        Assert.False(ads.rewardAdFlag);
        adsTest.showVideBtn.onClick.Invoke();
        Assert.Equal(1, ads.rewardAdShown);
        // A shown reward ad is used up, so rewardAdLoaded goes back to false.
        Assert.False(ads.rewardAdLoaded);

        // The show-banner button leaves a reward ad loaded with rewardAdFlag set and no banner
        // loaded. bannerAdLoaded only turns true through the load-banner button.
        adsTest.showBannerBtn.onClick.Invoke();
        Assert.True(ads.rewardAdLoaded);
        Assert.True(ads.rewardAdFlag);
        Assert.False(ads.bannerAdLoaded);

        adsTest.loadBannerBtn.onClick.Invoke();
        Assert.True(ads.bannerAdLoaded);
        Assert.True(TestScene.Logged("AdsManager LoadExpressBannerAd"));
    }

    /// <summary>
    /// A no-op listener, because the test only checks that the callback setter reaches the Java
    /// object.
    /// </summary>
    class Listener : IDislikeInteractionListener
    {
        public void OnItemSelected(int position, string value) { }
        public void OnClose() { }
    }

    [Fact]
    public void AdDislikeReachesTheAndroidAd()
    {
        TestScene.Reset();
        var dislike = new AdDislike(new AndroidJavaObject("com.example.ExpressAd"));
        dislike.ShowDislikeDialog();
        dislike.SetDislikeInteractionCallback(new Listener());
        // The Java method names in the log show that both calls were passed on to the wrapped
        // object.
        Assert.True(TestScene.Logged("showDislikeDialog"));
        Assert.True(TestScene.Logged("setDislikeInteractionCallback"));
    }

    /// <summary>
    /// This inner serializer records what it is given and returns ToRead, so the decorator can run
    /// with a null writer and reader.
    /// </summary>
    class StringTail : IProtoSerializer
    {
        public object Written;
        public string ToRead;
        public Type ExpectedType { get { return typeof(string); } }
        public bool RequiresOldValue { get { return false; } }
        public bool ReturnsValue { get { return true; } }
        public void Write(object value, ProtoWriter dest) { Written = value; }
        public object Read(object value, ProtoReader source) { return ToRead; }
    }

    [Fact]
    public void UriDecoratorWritesAbsoluteUriAndReadsBack()
    {
        var tail = new StringTail();
        var decorator = new UriDecorator(null, tail);

        decorator.Write(new Uri("http://example.com/a b?x=1"), null);
        // The absolute form escapes the space, so the string written differs from the text passed
        // in.
        Assert.Equal("http://example.com/a%20b?x=1", tail.Written);

        tail.ToRead = "http://example.com/p";
        Assert.Equal(new Uri("http://example.com/p"), decorator.Read(null, null));
        // An empty string reads back as null instead of throwing.
        tail.ToRead = "";
        Assert.Null(decorator.Read(null, null));
    }
}
