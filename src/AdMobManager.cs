using UnityEngine;
using GoogleMobileAds.Api;

public class AdMobManager : MonoBehaviour
{
    public int AdCounter;
    public string iosAdMobId = string.Empty;
    public string androidAdMobId = string.Empty;
    private InterstitialAd interstitial;
    private BannerView banner;
    // Use this for initialization
    void Start()
    {
        Debug.Log("ADmob initialized");
    }
    public void loadAd()
    {
        int AdCounterVar = PlayerPrefs.GetInt("AdCounter", 0);
        AdCounterVar++;
        Debug.Log("Ad counter : " + AdCounterVar);
        PlayerPrefs.SetInt("AdCounter", AdCounterVar);

        if (AdCounterVar >= AdCounter)
        {
            RequestInterstitial();
            PlayerPrefs.SetInt("AdCounter", 0);
        }
    }
    public void showAd()
    {
        if (this.interstitial != null && this.interstitial.IsLoaded())
        {
            this.interstitial.Show();
        }
    }
    public void requestBanner()
    {
        RequestBanner();
    }
    private void RequestBanner()
    {
        this.banner = new BannerView(AdUnitId(), AdSize.Banner, AdPosition.Bottom);
        this.banner.LoadAd(new AdRequest.Builder().Build());
    }
    private void RequestInterstitial()
    {
        // Initialize an InterstitialAd.
        this.interstitial = new InterstitialAd(AdUnitId());
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        this.interstitial.LoadAd(request);
    }
    private string AdUnitId()
    {
        #if UNITY_EDITOR
        string adUnitId = "unused";
        #elif UNITY_ANDROID
        string adUnitId = androidAdMobId;
        #elif UNITY_IPHONE
        string adUnitId = iosAdMobId;
        #else
        string adUnitId = "unexpected_platform";
        #endif
        return adUnitId;
    }
}
