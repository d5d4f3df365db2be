/*
 * Keeps one process-wide list of printer formats loaded from DbAdapter. It serves lookups by id,
 * the logo formats, and the format currently chosen through Settings. The list is loaded when
 * Instance is first read and again on each Refresh call. REAJetFormat's split logic and
 * REAJetHandler both read it through Instance.
 */
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;
using System;
using System.Collections.Generic;
using System.Text;

namespace PipeTracerShared.ReaJet
{
    public class REAJetFormats
    {
        private const string APILogo = "APILogo";
        private const string BARLogo = "BARLogo";
        private const string DEFAULT = "2D";

        public List<REAJetFormat> Formats { get; set; }
        /// <summary>
        /// Each read builds a new filtered list, so changes to it do not reach Formats.
        /// </summary>
        public List<REAJetFormat> UserFormats
        {
            get
            {
                return Formats.FindAll(f => f.ShowToUser);
            }
        }
        private REAJetFormats()
        {
            Init();
        }
        private static REAJetFormats _instance = null;
        private readonly static object syncLock = new object();

        public static REAJetFormats Instance
        {
            get
            {
                // The lock makes sure that concurrent first readers create and load the list only
                // once.
                lock (syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new REAJetFormats();
                    }
                    return _instance;
                }
            }
        }

        private void Init()
        {
            Formats = DbAdapter.Instance.GetREAJetFormats();
        }

        public void Refresh()
        {
            // Replaces the whole list. Format objects taken earlier keep their old values.
            Init();
        }

        public REAJetFormat Current
        {
            get
            {
                // If the id saved under REA_JET_SELECTED_FORMAT is not found, "2D" is written back
                // to settings and looked up instead. If "2D" is missing too, the getter returns
                // null.
                REAJetFormat format = Formats.Find(item => item.Id.Equals(Settings.GetString("REA_JET_SELECTED_FORMAT")));

                // if The Selected Format is not finded, we select the default format
                if (format == null)
                {
                    Settings.Put("REA_JET_SELECTED_FORMAT", DEFAULT);
                    format = Formats.Find(item => item.Id.Equals(DEFAULT));
                }

                return format;
            }
            set
            {
                // Only the Id is stored, and it is not checked against Formats. An unknown id
                // falls back to "2D" on the next read.
                Settings.Put("REA_JET_SELECTED_FORMAT", value.Id.ToString());
            }
        }

        public REAJetFormat ApiLogo
        {
            get
            {
                return Formats.Find(item => item.Id.Equals(APILogo));
            }
        }
        public REAJetFormat BarLogo
        {
            get
            {
                return Formats.Find(item => item.Id.Equals(BARLogo));
            }
        }

        public REAJetFormat Get(String id)
        {
            // Returns null when no format has that id.
            return Formats.Find(item => item.Id.Equals(id));
        }
    }
}
