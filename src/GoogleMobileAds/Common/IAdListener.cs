/*
 * Declares the ad events an implementer raises: loaded, load failed with a message, opened,
 * closing, closed, left application.
 */
namespace GoogleMobileAds.Common
{
    using UnityEngine;

    internal interface IAdListener
    { 
        void FireAdLoaded();

        void FireAdFailedToLoad(string message);

        void FireAdOpened();

        void FireAdClosing();

        void FireAdClosed();

        void FireAdLeftApplication();
    }
}
