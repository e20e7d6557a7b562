using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// The dialog banner in the centre, shown when the scene starts.
/// </summary>
public class Daiarogu : MonoBehaviour
{
    public static BannerView bannerView;

    void Start()
    {
        // 広告ユニットID (placeholder)
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";
        bannerView = new BannerView(adUnitId, AdSize.MediumRectangle, AdPosition.Center);
        bannerView.LoadAd(new AdRequest());
    }
}
