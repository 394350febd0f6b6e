/*
 * Lists the screen anchors an ad view can be placed at; the file also defines Gender.
 */
namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center
    }
}

namespace GoogleMobileAds.Api
{

    public enum Gender
    {
        Unknown,
        Male,
        Female
    }
}
