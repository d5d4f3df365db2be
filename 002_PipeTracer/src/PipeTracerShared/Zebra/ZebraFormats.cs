/*
 * Keeps the label formats loaded from the database in a shared instance and tracks which one is
 * selected through the ZEBRA_SELECTED_FORMAT setting. The list is read once when the instance is
 * created and again on each call to Refresh.
 */
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;
using System;
using System.Collections.Generic;
using System.Text;

namespace PipeTracerShared.Zebra
{
    public class ZebraFormats
    {
        #region SINGLETON

        static ZebraFormats _instance = null;
        static readonly object syncLock = new object();

        /// <summary>
        /// Id that Current falls back to, and saves, when the stored selection matches no loaded
        /// format.
        /// </summary>
        const string DEFAULT = "PipeWithoutRFID";

        ZebraFormats()
        {
            Init();
        }

        public static ZebraFormats Instance
        {
            get
            {
                  lock (syncLock)
                  {

                    if (_instance == null)
                        {
                            _instance = new ZebraFormats();           
                        }
                    }
                    return _instance;
            }
        }

        void Init()
        {
            // Replaces the whole list, so a list obtained earlier from Formats keeps its old
            // contents.
            _zebraFormats = DbAdapter.Instance.GetZPLFormats();
        }

        public void Refresh()
        {
            Init();
        }

        #endregion

        List<ZebraFormat> _zebraFormats;

        public ZebraFormat Current
        {
            get
            {
                // When the saved Id matches no format, the setting is overwritten with DEFAULT. If
                // DEFAULT is not loaded either, the result is null.
                var current =  _zebraFormats.Find(item => item.Id.Equals(PipeTracerShared.Utilities.Settings.GetString("ZEBRA_SELECTED_FORMAT")));
                if (string.IsNullOrEmpty(current?.Id))
                {
                    Settings.Put("ZEBRA_SELECTED_FORMAT", DEFAULT);
                    current = _zebraFormats.Find(item => item.Id.Equals(DEFAULT));
                }
                return current;
            }
            set
            {
                // Stores only the Id; it does not check that the format is in the loaded list.
                Settings.Put("ZEBRA_SELECTED_FORMAT", value.Id.ToString());
            }
        }

        public List<ZebraFormat> Formats
        {
            get
            {
                return _zebraFormats;
            }
        }

        public  ZebraFormat Get(string id)
        {
            // Returns null when no loaded format has this Id.
            return _zebraFormats.Find(item => item.Id.Equals(id));
        }
    }
}
