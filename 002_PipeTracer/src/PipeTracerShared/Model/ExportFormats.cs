/*
 * Keeps one lazily created, process-wide list of export formats loaded from DbAdapter and works
 * out which one is active from the EXPORT_FORMAT and EXPORT_FORMAT_VERSION settings. Current looks
 * up the stored id. If that fails, it falls back to the versioned default "default_<version>" and
 * then to the plain "default" entry. Formats hides the plain default once a versioned default
 * exists, and UpgradeCurrentFormatToCurrentVersion rewrites the stored id so it carries the
 * version suffix. The list is read at construction and again only when Refresh is called.
 */
using System.Collections.Generic;
using System.Linq;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Model
{
    public class ExportFormats
    {		
        /// <summary>
        /// Created on the first read of Instance; the lock makes concurrent first reads share one
        /// instance.
        /// </summary>
        private static ExportFormats _instance = null;
        private static readonly object syncLock = new object();
        private List<ExportFormat> _exportFormats;
        private const string DEFAULT = "default";

        private ExportFormats()
        {
            Init();
        }
        
        public static ExportFormats Instance
        {
            get
            {
                lock (syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new ExportFormats();
                    }
                    return _instance;
                }
            }
        }

        /// <summary>
        /// Replaces the cached list wholesale with what DbAdapter returns; Refresh reuses this to
        /// reload.
        /// </summary>
        private void Init()
        {
            _exportFormats = DbAdapter.Instance.GetExportFormats();
        }

        public void Refresh()
        {
            Init();
        }

        public ExportFormat Current
        {
            get
            {
                // An unset id, or one no longer in the list, yields null here, which triggers the
                // default fallback.
                var currentFormat = Get(Settings.GetString("EXPORT_FORMAT"));
                if (currentFormat == null)
                {
                    currentFormat = GetDefaultFormat();
                }

                return currentFormat;
            }
            // Only the id is persisted; the object is not cached, so the next get looks it up
            // again.
            set { Settings.Put("EXPORT_FORMAT", value.Id.ToString()); }
        }

        public List<ExportFormat> Formats
        {
            get
            {
                var currentDefaultFormatId = GetDefaultFormatIdFromCurrentVersion(GetCurrentFormatVersion());

                // With version "2", a "default_2" entry in the list makes the plain "default"
                // entry drop out of the returned copy; otherwise the cached list itself is
                // returned.
                if (_exportFormats.Any(x => x.Id.Equals(currentDefaultFormatId)))
                {
                    return _exportFormats.Where(x => !x.Id.Equals(DEFAULT)).ToList();
                }
                return _exportFormats;
            }
        }

        public ExportFormat Get(string id)
        {
            // Exact, case-sensitive id match; returns null when nothing matches.
            return _exportFormats.Find(item => item.Id.Equals(id));
        }

        private ExportFormat GetDefaultFormat()
        {
            var formatFileVersion = GetCurrentFormatVersion();

            if (!string.IsNullOrEmpty(formatFileVersion))
            {
                var defaultFormatId = GetDefaultFormatIdFromCurrentVersion(formatFileVersion);
                var defaultFormat = Get(defaultFormatId);
                if (defaultFormat != null)
                {
                    return defaultFormat;
                }
            }

            // Reached when the version setting is empty or no "default_<version>" entry exists;
            // this lookup may itself return null.
            return _exportFormats.Find(item => item.Id.Equals(DEFAULT));
        }

        private string GetCurrentFormatVersion()
        {
            return Settings.GetString("EXPORT_FORMAT_VERSION");
        }

        private string GetDefaultFormatIdFromCurrentVersion(string currentFormatVersion)
        {
            return string.Format("{0}_{1}", DEFAULT, currentFormatVersion);
        }		

        public void UpgradeCurrentFormatToCurrentVersion()
        {
            string currentFormatVersion = GetCurrentFormatVersion();

            if (string.IsNullOrEmpty(currentFormatVersion))
            {
                return;
            }

            string currentFormatId = Settings.GetString("EXPORT_FORMAT");

            if (string.IsNullOrEmpty(currentFormatId))
            {
                return;
            }

            // Substring test: a stored "abc_3" with version "3" is left alone, so repeated calls
            // do not append again, while "abc" becomes "abc_3".
            if (currentFormatId.Contains(currentFormatVersion))
            {
                return;
            }

            string finalFormatId = $"{currentFormatId}_{currentFormatVersion}";

            Settings.Put("EXPORT_FORMAT", finalFormatId);
        }
    }
}
