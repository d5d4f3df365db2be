// Stand-in for Xamarin.CommunityToolkit.Helpers.XCT: its start-up call; the stand-in needs no start-up.
namespace Xamarin.CommunityToolkit.Helpers
{
    public static class XCT
    {
        public static void Init()
        {
        }
    }
}

// Files import these toolkit namespaces and use nothing from them; these internal types only make them exist.
namespace Xamarin.CommunityToolkit.Effects
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Xamarin.CommunityToolkit.Extensions
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Xamarin.CommunityToolkit.ObjectModel
{
    internal static class NamespacePlaceholder
    {
    }
}
