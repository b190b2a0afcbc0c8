// Stand-in for Android's android.util.DisplayMetrics: the size and density of the stand-in phone screen (1080x1920, density 3).
namespace Android.Util
{
    public partial class DisplayMetrics : Java.Lang.Object
    {
        public DisplayMetrics()
        {
        }

        public int WidthPixels { get; set; } = 1080;

        public int HeightPixels { get; set; } = 1920;

        public float Density { get; set; } = 3f;

        public float ScaledDensity { get; set; } = 3f;

        public int DensityDpi { get; set; } = 480;
    }
}
