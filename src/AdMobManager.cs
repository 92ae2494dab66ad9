/*
 * Loads an interstitial ad when the object wakes and loads a fresh one each time a shown ad is
 * closed, so one is usually ready. The close handler sets a flag so that the next request destroys
 * the old ad before replacing it. Of the two display methods, one shows the ad only by chance.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;

public class AdMobManager : MonoBehaviour
{
    public string Android_Banner;
    public string Android_Interstitial;

    public string ios_Banner;
    public string ios_Interstitial;

    private InterstitialAd interstitial;

    private AdRequest request;

    private float variety;
    private bool is_close_interstitial;

    void Awake()
    {
        //インタースティシャル広告を読み込む
        this.RequestInterstitial();
    }

    public void RequestInterstitial()
    {
        string adUnitId = Android_Interstitial;

        // On the first call from Awake the flag is still false, so the not-yet-created ad is never
        // touched.
        if (is_close_interstitial)
        {
            interstitial.Destroy();
        }

        // Initialize an InterstitialAd.
        this.interstitial = new InterstitialAd(adUnitId);
        this.interstitial.OnAdClosed += HandleAdClosed;

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().AddTestDevice(string.Empty).Build();

        // Load the interstitial with the request.
        this.interstitial.LoadAd(request);

        is_close_interstitial = false;
    }

    //閉じたとき(広告を閉じた処理)
    private void HandleAdClosed(object sender, EventArgs e)
    {
        is_close_interstitial = true;

        this.RequestInterstitial();
    }

    public void displayInterstitial()
    {
        if (interstitial.IsLoaded())
        {
            variety = UnityEngine.Random.value;
            // Random.value lies in [0,1], so about 10% of calls show the ad: 0.95 shows it and 0.5
            // does not.
            if(variety > 0.897f)
            {
                interstitial.Show();
            }
        }
    }

    public void displayInterstitial02()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
    }

}
