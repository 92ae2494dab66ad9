/*
 * Event data that hands one custom native template ad to handlers.
 */
using System;

namespace GoogleMobileAds.Api
{
    public class CustomNativeEventArgs: EventArgs
    {
        public CustomNativeTemplateAd nativeAd { get; set; }

    }
}
