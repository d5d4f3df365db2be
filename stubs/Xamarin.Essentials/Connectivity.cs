// Stand-in for Xamarin.Essentials.Connectivity: this machine counts as online. A host sets NetworkAccess
// (or PT_NETWORK=none) to run the app without a connection.
using System;

namespace Xamarin.Essentials
{
    public enum NetworkAccess { None, Internet }

    public static class Connectivity
    {
        static NetworkAccess? access;

        public static NetworkAccess NetworkAccess
        {
            get => access ?? (string.Equals(Environment.GetEnvironmentVariable("PT_NETWORK"), "none", StringComparison.OrdinalIgnoreCase) ? NetworkAccess.None : NetworkAccess.Internet);
            set => access = value;
        }
    }
}
