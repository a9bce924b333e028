// Stand-in for the Google Mobile Ads plugin's API, which can't be had here, nor its ad network:
// an ad loads at once, and showing it prints one line and closes it as though the player had.
using System;

namespace GoogleMobileAds.Api
{
    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public event EventHandler<EventArgs> AdClosed;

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

        public void Show()
        {
            Console.WriteLine("interstitial ad shown: " + adUnitId);
            loaded = false;
            AdClosed?.Invoke(this, EventArgs.Empty);
        }

        // Releases the ad and its handlers: it holds no ad and raises nothing after this.
        public void Destroy()
        {
            loaded = false;
            AdClosed = null;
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

    // The banner size that IGoogleMobileAdsBannerClient names; no banner is shown here.
    public class AdSize
    {
    }
}
