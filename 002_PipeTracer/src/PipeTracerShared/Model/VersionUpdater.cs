/*
 * Decides from a PlatformVersions document whether the running app version must, may or need not
 * be updated on Android or iOS, and formats that platform's limit date for display. Each public
 * method picks the entry whose name is exactly "android" or "ios", and First throws if there is
 * none. Comparisons go through VersionHelper, and the limit date must read "yyyy-MM-dd HH:mm:ss"
 * in invariant culture or parsing throws.
 */
using System;
using System.Globalization;
using System.Linq;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Model
{
    public class VersionUpdater
    {
        private PlatformVersions _platformVersions;

        public VersionUpdater(PlatformVersions platformVersions)
        {
            _platformVersions = platformVersions;
        }

        public VersionUpdaterStatus GetAndroidVersionUpdaterStatus(string currentUserVersion)
        {
            return GetVersionUpdaterStatus(_platformVersions.platforms.First(platform => platform.Name.Equals("android")), currentUserVersion);
        }

        public string GetFormatedAndroidExpirationDate()
        {
            // Reformats the limit date from "yyyy-MM-dd HH:mm:ss" to "dd/MM/yyyy", dropping the
            // time.
            return DateTime.ParseExact(_platformVersions.platforms.First(platform => platform.Name.Equals("android")).LimitDateAllowed, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture).ToString("dd/MM/yyyy");
        }
        
        public string GetFormatedIOSExpirationDate()
        {
            return DateTime.ParseExact(_platformVersions.platforms.First(platform => platform.Name.Equals("ios")).LimitDateAllowed, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture).ToString("dd/MM/yyyy");
        }
        
        public VersionUpdaterStatus GetIOSVersionUpdaterStatus(string currentUserVersion)
        {
            return GetVersionUpdaterStatus(_platformVersions.platforms.First(platform => platform.Name.Equals("ios")), currentUserVersion);
        }


        /// <summary>
        /// Below the minimum version an update is required, with a grace result while the local
        /// clock is before the limit date. At or above the minimum but below the latest it is
        /// optional; otherwise none is needed. With minimum 2.0 and latest 2.3, version 1.9 is
        /// required, 2.1 optional and 2.3 none.
        /// </summary>
        private VersionUpdaterStatus GetVersionUpdaterStatus(PlatformVersion platformVersion, string currentUserVersion)
        {
            string minVersionAllowed = platformVersion.MinVersionAllowed;
            string latestVersion = platformVersion.LatestVersion;
            DateTime limitDateAllowed = DateTime.ParseExact(platformVersion.LimitDateAllowed, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

            if (VersionHelper.LowerThan(currentUserVersion, minVersionAllowed))
            {
                if (DateTime.Now < limitDateAllowed)
                {
                    return VersionUpdaterStatus.RequiredVersionUpdateUntilSpecificDate;
                }
                return VersionUpdaterStatus.RequiredVersionUpdate;
            }
            
            if (VersionHelper.LowerThan(currentUserVersion, latestVersion) && (VersionHelper.GreaterThan(currentUserVersion, minVersionAllowed) || VersionHelper.Equal(currentUserVersion, minVersionAllowed)))
            {
                return VersionUpdaterStatus.OptionalVersionUpdate;
            }

            return VersionUpdaterStatus.NoVersionUpdateRequired;
        }
    }
}
