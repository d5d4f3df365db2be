/*
 * Shared handler that connects to the Zebra printer selected in the database, over TCP or
 * Bluetooth, and sends formatted label data to it. Public calls queue their work on the thread
 * pool and report back through an IZebraStatusListener; each print also logs a success or error
 * event. GetPrinter reuses an open connection or calls Connect, and Disconnect closes it. The
 * selected connection is loaded when the singleton is created and again on each
 * SetCurrentConnection call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Android.Util;
using Com.Zebra.Sdk.Comm;
using Com.Zebra.Sdk.Printer;
using Com.Zebra.Sdk.Printer.Discovery;
using Com.Zebra.Sdk.Util;
using PipeTracerShared.Model;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Printers.Zebra;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using PipeTracerShared.Zebra;

namespace PipeTracer.Droid
{
    public class ZebraHandler
    {
        /// <summary>
        /// Guards both the lazy creation of the singleton and each print job, so print jobs run one
        /// at a time.
        /// </summary>
        private static readonly object syncLock = new object();
        private static ZebraHandler _instance;
        /// <summary>
        /// Null before the first Connect, or when creating the connection object failed.
        /// </summary>
        private IConnection _connection;
        public ZebraConnection CurrentConnection { get; set; }

        public static ZebraHandler Instance
        {
            get
            {
                lock (syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new ZebraHandler();
                    }
                    return _instance;
                }
            }
        }

        private ZebraHandler()
        {
            SetCurrentConnection();
        }

        public void SetCurrentConnection()
        {
            CurrentConnection = DbAdapter.Instance.GetZebraConnectionSelected();
        }

        public void TestConnection(IZebraStatusListener listener)
        {
            // Runs on a pool thread, so the listener is called off the UI thread; the printer is
            // disconnected after every test.
            ThreadPool.QueueUserWorkItem(o =>
            {
                var printer = GetPrinter();
                listener.SetZebraOperationStatus(printer != null);
                Disconnect();
            });
        }

        public void PrintTubes(IZebraStatusListener listener, List<Tube> tubes, bool printRfid, bool disconnect, string manualBundleCode = null)
        {
            var format = ZebraFormats.Instance.Current;
            // The joined Version of each tube's Code is kept for the logged event.
            byte[] formattedData = format.GetFormattedMessage(tubes, printRfid, manualBundleCode, Instance.IsSinglePrintType());
            Print(listener, formattedData, disconnect, TubesToString(tubes));
        }

        private string TubesToString(List<Tube> tubes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Tube tube in tubes)
            {
                // Versions are joined by semicolons with no leading one: "A" and "B" give "A;B",
                // and no tubes give an empty string.
                if (sb.Length > 0) sb.Append(";");
                sb.Append(tube.Code.Version);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The listener hears the result only when disconnect is true; with false the connection
        /// stays open for the next job and no status is reported, though the event is still logged.
        /// When no printer is obtained, the status stays false.
        /// </summary>
        public void Print(IZebraStatusListener listener, byte[] formattedData, bool disconnect, string dataSets)
        {
            ThreadPool.QueueUserWorkItem(o =>
            {
                lock (syncLock)
                {
                    bool printStatus = false;
                    string errorMessage = "";
                    var printer = GetPrinter();
                    if (printer != null)
                    {
                        try
                        {
                            _connection.Write(formattedData);
                            Logger.Debug("Print", "Sending Data");
                            printStatus = true;
                        }
                        catch (ConnectionException ex)
                        {
                            Logger.Debug("Print", ex.Message);
                            errorMessage = ex.ToString();
                        }
                        finally
                        {
                            if (disconnect)
                                Disconnect();
                        }
                    }
                    else
                        Disconnect();

                    if (disconnect)
                        listener.SetZebraOperationStatus(printStatus);

                    if (printStatus) FirebaseLogger.SendWriteSuccessEvent(dataSets, "ZEBRA");
                    else FirebaseLogger.SendWriteErrorEvent(dataSets, "ZEBRA");
                }
            });
        }

        /// <summary>
        /// Reading the control language checks that the printer answers; a connection error or an
        /// unknown language gives null after a one-second pause and a disconnect.
        /// </summary>
        private IZebraPrinter GetPrinter()
        {
            IZebraPrinter printer = null;
            // IsConfigured is tested first, so IsConnected is never read while _connection is
            // null.
            if (!IsConfigured() || !_connection.IsConnected)
            {
                Connect();
            }
            else
            {
                Logger.Debug("GetPrinter", "Printer is already connected");
            }

            if (_connection != null && _connection.IsConnected)
            {
                try
                {
                    printer = ZebraPrinterFactory.GetInstance(_connection);

                    Logger.Debug("GetPrinter", "Determining Printer Language");
                    PrinterLanguage pl = printer.PrinterControlLanguage;
                    Logger.Debug("GetPrinter", "Printer Language " + pl.ToString());
                }
                catch (ConnectionException)
                {
                    Logger.Debug("GetPrinter", "Unknown Printer Language");
                    printer = null;
                    Thread.Sleep(1000);
                    Disconnect();
                }
                catch (ZebraPrinterLanguageUnknownException)
                {
                    Logger.Debug("GetPrinter", "Unknown Printer Language");
                    printer = null;
                    Thread.Sleep(1000);
                    Disconnect();
                }

            }

            return printer;
        }

        private bool IsConfigured()
        {
            // True only when a connection object and a selected printer both exist; it says
            // nothing about whether the connection is open.
            return _connection != null && CurrentConnection != null;
        }

        private void Connect()
        {
            Logger.Debug("Connect", "Connecting...");
            _connection = null;
            try
            {
                // Network connections use TCP with address and port; any other type uses Bluetooth
                // by MAC address. On failure the error is logged, followed by a one-second pause
                // and a Disconnect.
                if (CurrentConnection.ConnectionType == PipeTracerShared.Zebra.ConnectionType.Network)
                {
                    Logger.Debug("Printer Connection", $"{CurrentConnection.Address}:{CurrentConnection.Port.ToString()}");
                    _connection = new TcpConnection(CurrentConnection.Address, CurrentConnection.Port);
                }
                else
                {
                    Logger.Debug("Printer Connection", CurrentConnection.MacAddress);
                    _connection = new BluetoothConnection(CurrentConnection.MacAddress);
                }
                _connection.Open();
                Logger.Debug("Connect", "Connected");
            }
            catch (Exception ex)
            {
                Logger.Debug("Connect", ex.Message);
                Thread.Sleep(1000);
                Disconnect();
            }
        }

        public void Disconnect()
        {
            Logger.Debug("Disconnect", "Disconnecting...");
            try
            {
                // A close error is logged, not thrown.
                if (IsConfigured())
                {
                    _connection.Close();
                }
                Logger.Debug("Disconnect", "Printer disconnected");
            }
            catch (ConnectionException)
            {
                Logger.Debug("Disconnect", "COM Error! Disconnected");
            }
        }

        public bool IsSinglePrintType()
        {
            string printName = Settings.GetString("ZEBRA_SELECTED_PRINT_TYPE");
            // An unset or blank setting counts as Single. Otherwise only a stored name that parses
            // to Single returns true; a name that does not parse leaves result at the enum's
            // default value.
            if (string.IsNullOrWhiteSpace(printName))
                return true;

            Enum.TryParse(printName, out ZebraPrintType result);

            if (result == ZebraPrintType.Single)
                return true;

            return false;
        }
    }
}
