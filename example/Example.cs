/*
 * Runs one scripted pass: optionally marks the network unreachable, builds one GameObject holding
 * controller, manager, offline banner and Image, wakes them together, then fires banner, ad, pause
 * and countdown calls and prints the resulting state.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UITemplate;

// Plays the engine: builds the scene, wakes it and calls each job.
public class Example
{
    public static void Main(string[] args)
    {
        // An empty args array skips the offline switch rather than throwing.
        if (args.Length > 0 && args[0] == "offline")
        {
            Application.internetReachability = NetworkReachability.NotReachable;
        }
        GameObject scene = new GameObject();
        AdsController controller = scene.AddComponent<AdsController>();
        controller.FullscreenCountdown = 30f;
        AdsManager manager = scene.AddComponent<AdsManager>();
        manager.ActiveOnAwake = true;
        OfflineAdsBanner banner = scene.AddComponent<OfflineAdsBanner>();
        banner.Port = new Sprite();
        Image image = scene.AddComponent<Image>();
        // Every component must be added first, as Awake reaches only those already attached; this
        // call is what sets AdsController.Instance.
        scene.SendMessage("Awake");

        banner.SetOrientation(ScreenOrientation.Portrait);
        banner.Click();
        manager.ShowFullscreenAdLocal();
        AdsManager.ShowFullscreenAd();
        AdsManager.ShowFullscreenAd(null);
        AdsManager.ShowRewardAd(null);
        AdsManager.PauseByAds(true);
        AdsManager.DropFullscreenCountdown();
        Console.WriteLine("banner: {0}, port: {1}, gems: {2}, time scale: {3}, countdown: {4}", AdsManager.BannerEnabled, image.sprite == banner.Port, Game.Character.PlayerInfoManager.Gems, Time.timeScale, controller.FullscreenCountdown);
    }
}
