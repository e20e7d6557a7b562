using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// The footer banner at the bottom, shown when the scene starts.
/// </summary>
public class AdmobFooter : MonoBehaviour
{
    public static BannerView bannerView;

    void Start()
    {
        // 広告ユニットID (placeholder)
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
        bannerView.LoadAd(new AdRequest());
    }
}
