using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// The header banner at the top, shown when the scene starts.
/// </summary>
public class AdmobHeader : MonoBehaviour
{
    public static BannerView bannerView;

    void Start()
    {
        // 広告ユニットID (placeholder)
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
        bannerView.LoadAd(new AdRequest());
    }
}
