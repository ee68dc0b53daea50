/*
 * Swaps this object's Image sprite between landscape and portrait art and, when clicked, asks the
 * Android Java class to start the purchase tagged "NoAds".
 */
using UnityEngine;
using UnityEngine.UI;

public class OfflineAdsBanner : MonoBehaviour
{
    public Sprite Land;
    public Sprite Port;

    public void SetOrientation(ScreenOrientation orientation)
    {
        Image image = GetComponent<Image>();
        if (image == null) return;

        // Other orientations, such as LandscapeRight, leave the current sprite unchanged.
        if (orientation == ScreenOrientation.Portrait)
        {
            image.sprite = Port;
        }
        else if (orientation == ScreenOrientation.LandscapeLeft)
        {
            image.sprite = Land;
        }
    }

    public void Click()
    {
        using AndroidJavaClass sdk = new AndroidJavaClass("com.gamemenu.engine.SDK");
        sdk.CallStatic("onBuy", new object[] { "NoAds" });
    }
}
