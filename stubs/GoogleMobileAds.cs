// Stand-in for the AdMob plug-in: it reaches no ad network, and an ad is loaded as soon as it is asked for.
namespace GoogleMobileAds.Api;

using UnityEngine;

public class AdRequest
{
    public class Builder
    {
        public AdRequest Build() => new();
    }
}

public class InterstitialAd(string adUnitId)
{
    bool loaded;
    public void LoadAd(AdRequest request) => loaded = true;
    public bool IsLoaded() => loaded;
    public void Show() => Debug.Log("Interstitial shown: " + adUnitId);
}

public enum AdSize { Banner }
public enum AdPosition { Bottom }

public class BannerView(string adUnitId, AdSize size, AdPosition position)
{
    public void LoadAd(AdRequest request) => Debug.Log("Banner shown: " + adUnitId);
}
