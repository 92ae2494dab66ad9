// Stands in for the mobile ads SDK's interstitial (an ad service, not on these machines). A show
// prints a line with the ad unit id; as nobody here can close it, it is closed at once.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class InterstitialAd
    {
        private readonly string adUnitId;
        private bool loaded;

        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        /// <summary>A shown ad is used up; the next show needs a new one.</summary>
        public void Show()
        {
            loaded = false;
            Debug.Log("interstitial ad shows: " + adUnitId);
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy()
        {
            loaded = false;
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public Builder AddTestDevice(string deviceId)
            {
                return this;
            }

            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    /// <summary>The native ad that the project's CustomNativeEventArgs carries; nothing here makes one.</summary>
    public class CustomNativeTemplateAd
    {
    }
}
