// Stand-in for FFImageLoading.Svg.Forms.SvgCachedImage: a CachedImage whose source is an SVG (a theme key's
// resource:// URI); nothing is drawn here.
using FFImageLoading.Forms;

namespace FFImageLoading.Svg.Forms
{
    public class SvgCachedImage : CachedImage
    {
    }
}
