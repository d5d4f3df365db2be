// Stand-in for FFImageLoading.Forms.CachedImage: an image view. With no screen and no image cache here it is
// Forms' own Image (Source with its string converter, Aspect), so a page can show it and bind its source.
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class CachedImage : Image
    {
    }
}

namespace FFImageLoading.Forms.Platform
{
    // Stand-in for the Android renderer's start-up call: there is nothing to render here.
    public static class CachedImageRenderer
    {
        public static void Init(bool? enableFastRenderer)
        {
        }
    }
}

namespace FFImageLoading
{
    // Two files import this namespace and use nothing from it; this internal type only makes it exist.
    internal static class NamespacePlaceholder
    {
    }
}
