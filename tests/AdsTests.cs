/*
 * Three xUnit facts, each on a fresh GameObject, check the banner sprite for each orientation, the
 * ordered native SDK calls and gem rewards for purchases and ads, and the results of waking with
 * ads disabled. Recorded calls, gems, reachability and AdsEnabled are static and carry over
 * between facts.
 */
using Game.Character;
using UITemplate;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class AdsTests
{
    [Fact]
    public void BannerSpriteFollowsOrientation()
    {
        GameObject scene = new GameObject();
        OfflineAdsBanner banner = scene.AddComponent<OfflineAdsBanner>();
        banner.Port = new Sprite();
        banner.Land = new Sprite();
        Image image = scene.AddComponent<Image>();

        banner.SetOrientation(ScreenOrientation.Portrait);
        Assert.Same(banner.Port, image.sprite);
        banner.SetOrientation(ScreenOrientation.LandscapeRight);
        // LandscapeRight keeps the portrait sprite; only LandscapeLeft switches to Land.
        Assert.Same(banner.Port, image.sprite);
        banner.SetOrientation(ScreenOrientation.LandscapeLeft);
        Assert.Same(banner.Land, image.sprite);
    }

    [Fact]
    public void PurchaseAndAdsReachTheNativeSdk()
    {
        GameObject scene = new GameObject();
        OfflineAdsBanner banner = scene.AddComponent<OfflineAdsBanner>();
        AdsManager manager = scene.AddComponent<AdsManager>();
        // Calls is static, so it is cleared before the steps whose calls are compared.
        AndroidJavaClass.Calls.Clear();
        Assert.True(AdsManager.IsFullscreenReady() && AdsManager.IsRewardReady());

        banner.Click();
        manager.ShowFullscreenAdLocal();
        AdsManager.ShowFullscreenAd(null);
        AdsManager.ShowFullscreenAd();
        Application.internetReachability = NetworkReachability.NotReachable;
        AdsManager.ShowRewardAd(null);
        Assert.Equal(0, PlayerInfoManager.Gems);
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        AdsManager.ShowRewardAd(null);
        // Expects the online reward to add 10 to Gems, which the offline attempt left at 0.
        Assert.Equal(10, PlayerInfoManager.Gems);

        string[] expected = { "onBuy(NoAds)", "onShowAd(ShowAdWhenOpenStore)", "onShowAd(ShowFullscreenAd_callback)", "onShowInteristitial()", "onToast(No Internet!)", "onShowVideo()" };
        // Strips the package prefix, so a recorded com.gamemenu.engine.SDK.onBuy(NoAds) compares
        // as onBuy(NoAds).
        Assert.Equal(expected, AndroidJavaClass.Calls.ConvertAll(call => call.Replace("com.gamemenu.engine.SDK.", "")));
    }

    [Fact]
    public void WakingAndTheController()
    {
        GameObject scene = new GameObject();
        scene.AddComponent<AdsManager>().ActiveOnAwake = true;
        AdsController controller = scene.AddComponent<AdsController>();
        controller.FullscreenCountdown = 30f;
        AdsProfiler.AdsEnabled = false;
        // Sent after both components exist, because the stub reaches only attached components and
        // does not wake them on add.
        scene.SendMessage("Awake");

        Assert.False(AdsManager.BannerEnabled);
        AdsManager.PauseByAds(true);
        Assert.Equal(0f, Time.timeScale);
        AdsManager.DropFullscreenCountdown();
        Assert.Equal(0f, controller.FullscreenCountdown);
    }
}
