/*
 * Bridges the game's ad requests to a static Android Java class through AndroidJavaClass, creating
 * and disposing a fresh handle on every call. Interstitial, video and toast requests go straight
 * to that class, while countdown and pause requests are forwarded to the AdsController singleton
 * when one exists. Awake computes a screen density ratio and sets the shared static BannerEnabled
 * flag; the banner layout methods have empty bodies.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = System.Random;
using UITemplate;

public class AdsManager : MonoBehaviour
{
    public static bool BannerEnabled = true;

    public static AdsManager CurrentInstance;
    public RectTransform BannerPanel;
    public RectTransform MainPanel;
    public bool ActiveOnAwake;

    private ScreenOrientation currentOrientation;
    private static Action<AdsResult> pendingCallback;
    /// <summary>
    /// Screen density relative to 160 dpi; it stays 1 when Unity reports the dpi as 0.
    /// </summary>
    private float dpxRatio = 1f;

    public void ToggleBanner(bool showBanner)
    {
    }

    public void ShowFullscreenAdLocal()
    {
        using AndroidJavaClass sdk = new AndroidJavaClass("com.gamemenu.engine.SDK");
        sdk.CallStatic("onShowAd", new object[] { "ShowAdWhenOpenStore" });
    }

    public static bool IsFullscreenReady()
    {
        return true;
    }

    public static bool IsRewardReady()
    {
        return true;
    }

    public static void ShowRewardAd(Action<AdsResult> callback)
    {
        // With a network, asks the Java class to play a video and then adds 10 to the player's
        // gems; without one, asks it to show a toast instead.
        if (Application.internetReachability != NetworkReachability.NotReachable)
        {
            using AndroidJavaClass sdk = new AndroidJavaClass("com.gamemenu.engine.SDK");
            sdk.CallStatic("onShowVideo");
            Game.Character.PlayerInfoManager.Gems += 10;
        }
        else
        {
            using AndroidJavaClass sdk = new AndroidJavaClass("com.gamemenu.engine.SDK");
            sdk.CallStatic("onToast", new object[] { "No Internet!" });
        }
    }

    public static void ShowFullscreenAd(Action<AdsResult> callback)
    {
        using AndroidJavaClass sdk = new AndroidJavaClass("com.gamemenu.engine.SDK");
        sdk.CallStatic("onShowAd", new object[] { "ShowFullscreenAd_callback" });
    }
    public static void ShowFullscreenAd()
    {
        using AndroidJavaClass sdk = new AndroidJavaClass("com.gamemenu.engine.SDK");
        sdk.CallStatic("onShowInteristitial");
    }
    private static void ShowFullscreenAdLocalDone(AdsResult result)
    {
        UITemplate.Debug.LogFormat("ShowFullscreenAdLocal Callback result: {0}", result);
    }

    public static void DropFullscreenCountdown()
    {
        // Returns quietly when no AdsController instance exists, so callers need not check first.
        if (AdsController.Instance == null) return;

        AdsController.Instance.DropFullscreenCountdown();
    }

    public static void UpdateBanner()
    {
    }

    public static void ReloadBanner()
    {
    }

    public static void PauseByAds(bool pause)
    {
        if (AdsController.Instance == null) return;

        AdsController.Instance.PauseByAds(pause);
    }

    private void Awake()
    {
        // For example, a 320 dpi screen gives 320 / 160 = 2.
        if (Screen.dpi != 0f) dpxRatio = Screen.dpi / 160f;
        // The banner shows only if ads are enabled globally and this component is set to activate
        // on awake.
        BannerEnabled = AdsProfiler.AdsEnabled && ActiveOnAwake;
        ToggleBanner(BannerEnabled);
    }

    private void FixedUpdate()
    {
    }

    private void ChangeOrientation(ScreenOrientation orientation)
    {
        ReloadBanner();
        currentOrientation = orientation;
        UpdateBannerSize();
    }

    private void UpdateBannerSize()
    {
    }

    private void SetBannerSize(float size)
    {
    }

    //-----------
    //   MyAd
    //-----------

    public static void MyAd() { }
}
