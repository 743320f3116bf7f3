using UnityEngine;
using GoogleMobileAds.Api;

public class AdMobManager : MonoBehaviour
{
    public int AdCounter;
    public string iosAdMobId = string.Empty;
    public string androidAdMobId = string.Empty;
    private InterstitialAd interstitial;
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

    }
    private void RequestInterstitial()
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

        // Initialize an InterstitialAd.
        this.interstitial = new InterstitialAd(adUnitId);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        this.interstitial.LoadAd(request);
    }
}
