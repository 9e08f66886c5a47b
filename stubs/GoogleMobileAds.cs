// Stand-in for the Google Mobile Ads service (GoogleMobileAds.Api), which is not rebuilt here:
// an ad loads at once, and showing it prints "ad: shown".
using System;

namespace GoogleMobileAds.Api
{
    public class InitializationStatus
    {
    }

    public static class MobileAds
    {
        public static void Initialize(Action<InitializationStatus> initCompleteAction)
        {
            initCompleteAction(new InitializationStatus());
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class InterstitialAd
    {
        private bool loaded;

        public InterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            Console.WriteLine("ad: shown");
            loaded = false;
        }
    }
}
