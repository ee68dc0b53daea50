/*
 * Shares the last-woken instance through a static field, holds a fullscreen countdown that
 * DropFullscreenCountdown zeroes, and pauses by setting Time.timeScale to 0, resuming with 1.
 */
using UnityEngine;

namespace UITemplate
{
    public class AdsController : MonoBehaviour
    {
        public static AdsController Instance;
        public float FullscreenCountdown;

        private void Awake()
        {
            Instance = this;
        }

        public void DropFullscreenCountdown()
        {
            FullscreenCountdown = 0f;
        }

        public void PauseByAds(bool pause)
        {
            Time.timeScale = pause ? 0f : 1f;
        }
    }
}
