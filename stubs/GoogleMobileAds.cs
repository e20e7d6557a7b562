// Stand-in for the Google Mobile Ads plugin (namespace GoogleMobileAds.Api), which cannot run
// here: no ad is fetched; a banner only says when it is shown or hidden.
using System;

namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top,
        Bottom,
        Center
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize(320, 50);
        public static readonly AdSize MediumRectangle = new AdSize(300, 250);
        readonly int width, height;

        AdSize(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public override string ToString()
        {
            return width + "x" + height;
        }
    }

    public class AdRequest
    {
    }

    public class BannerView
    {
        readonly AdSize size;
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize size, AdPosition position)
        {
            this.size = size;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("banner " + position + " " + size + " shown");
        }

        public void Hide()
        {
            Console.WriteLine("banner " + position + " hidden");
        }
    }
}
