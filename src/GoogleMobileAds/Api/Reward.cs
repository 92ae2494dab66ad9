/*
 * Event data for an ad reward, given as a type string and a numeric amount.
 */
using System;

namespace GoogleMobileAds.Api
{
    public class Reward : EventArgs
    {
        //Rewardの情報

        //報酬のタイプ（コイン、ジェムなど）
        public String Type { get; set; }

        //報酬の量
        public double Amount { get; set; }
    }
}
