/*
 * Compares dotted version strings of the form major.minor.release through extension methods. Each
 * method parses both strings into an AppVersion, then compares the three numbers in order of
 * significance.
 */
using System;
using System.Linq;
using PipeTracerShared.Model;

namespace PipeTracerShared.Utilities
{
    public static class VersionHelper
    {
        /// <summary>
        /// Parts are parsed numerically, so "1.10.0" ranks above "1.9.5". Parts past the third are
        /// ignored. Fewer than three parts make ElementAt throw, and a non-numeric part makes
        /// int.Parse throw.
        /// </summary>
        public static AppVersion ToAppVersion(this string version)
        {
            var versionArray = version.Split('.');

            return new AppVersion
            {
                MayorVersion = int.Parse(versionArray.ElementAt(0)),
                MinorVersion = int.Parse(versionArray.ElementAt(1)),
                ReleaseVersion = int.Parse(versionArray.ElementAt(2))
            };
        }

        /// <summary>
        /// Decided by the first part that differs. For example, "2.0.0" is greater than "1.9.9"
        /// because the major part alone decides. Equal versions return false.
        /// </summary>
        public static bool GreaterThan(this string versionString, string otherVersionString)
        {
            var appVersion = versionString.ToAppVersion();
            var otherVersion = otherVersionString.ToAppVersion();

            if (appVersion.MayorVersion > otherVersion.MayorVersion)
            {
                return true;
            }
            if (appVersion.MayorVersion == otherVersion.MayorVersion &&
                appVersion.MinorVersion > otherVersion.MinorVersion)
            {
                return true;
            }
            if (appVersion.MayorVersion == otherVersion.MayorVersion &&
                appVersion.MinorVersion == otherVersion.MinorVersion &&
                appVersion.ReleaseVersion > otherVersion.ReleaseVersion)
            {
                return true;
            }
            return false;
        }

        public static bool Equal(this string versionString, string otherVersionString)
        {
            var appVersion = versionString.ToAppVersion();
            var otherVersion = otherVersionString.ToAppVersion();
            return (appVersion.MayorVersion == otherVersion.MayorVersion &&
                    appVersion.MinorVersion == otherVersion.MinorVersion &&
                    appVersion.ReleaseVersion == otherVersion.ReleaseVersion);
        }

        /// <summary>
        /// Mirror of GreaterThan with the comparisons reversed. Equal versions return false from
        /// both, so exactly one of the three methods is true for any two parseable strings.
        /// </summary>
        public static bool LowerThan(this string versionString, string otherVersionString)
        {
            var appVersion = versionString.ToAppVersion();
            var otherVersion = otherVersionString.ToAppVersion();

            if (appVersion.MayorVersion < otherVersion.MayorVersion)
            {
                return true;
            }
            if (appVersion.MayorVersion == otherVersion.MayorVersion &&
                appVersion.MinorVersion < otherVersion.MinorVersion)
            {
                return true;
            }
            if (appVersion.MayorVersion == otherVersion.MayorVersion &&
                appVersion.MinorVersion == otherVersion.MinorVersion &&
                appVersion.ReleaseVersion < otherVersion.ReleaseVersion)
            {
                return true;
            }
            return false;
        }
    }
}
