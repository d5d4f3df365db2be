/*
 * Keeps one shared list of printer connections, loaded from DbAdapter the first time Instance is
 * read, and tracks the selected one through the SELECTED_PRINTER setting. Instance builds the
 * object under a lock, so concurrent first reads create only one. This class loads the list once
 * and never reloads it.
 */
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Printers;
using PipeTracerShared.Utilities;
using System;
using System.Collections.Generic;

namespace PipeTracerShared.Model
{
    public class PrintingDevices
    {
        public const int PRINTER_2D = 1;
        public const int PRINTER_2DRFID = 2;
        public const int CYNENIA_GUN = 3;
        public const int REA_JET = 4;
        public const int REA_JET_2DZEBRA = 5;
        public const int REA_JET_RFIDZEBRA = 6;
        public const int EBS = 7;

        private const int DEFAULT = CYNENIA_GUN;

        private static PrintingDevices _instance = null;

        private static readonly object syncLock = new object();

        private readonly List<PrintConnection> _printingDevices;

        private PrintingDevices()
        {
            _printingDevices = DbAdapter.Instance.GetPrinterConnections();
        }

        public static PrintingDevices Instance
        {
            get
            {
                lock (syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new PrintingDevices();
                    }
                    return _instance;
                }
            }
        }

        public PrintConnection Current
        {
            get
            {
                var selectedPrinter = Settings.GetInt("SELECTED_PRINTER");
                // A stored value of 0 falls back to DEFAULT, so with 0 saved Current looks up id
                // 3, the CYNENIA_GUN constant.
                if (selectedPrinter.Equals(0)) selectedPrinter = DEFAULT;
                // The id is compared as a string, so the int 3 becomes "3". Find returns the
                // type's default when no entry matches.
                return _printingDevices.Find(item => item.Id.Equals(selectedPrinter.ToString()));
            }
            set
            {
                // Only the id is saved, and the getter looks the connection up again in the list
                // on each read.
                Settings.Put("SELECTED_PRINTER", value.Id.ToString());
            }
        }

        public PrintConnection Get(int id)
        {
            return _printingDevices.Find(item => item.Id.Equals(id));
        }
    }
}
