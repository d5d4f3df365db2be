/*
 * Drives the Cynenia RFID reader through the ASCII protocol library: connects and disconnects, announces the
 * connection state as a local broadcast, reads transponders with the preset's read power and reports them to the
 * listener (the nearest one only when the preset asks for it, all of them when reading as a batch). The library
 * offers no transponder write or barcode command, so those are refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Bluetooth;
using Android.Content;
using AndroidX.LocalBroadcastManager.Content;
using Com.UK.Cynenia.Rfid.Asciiprotocol;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Commands;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using PipeTracerShared.CYNENIA;
using PipeTracerShared.Enums;
using PipeTracerShared.Exceptions;
using PipeTracerShared.Utilities;

namespace PipeTracer.Droid.Cynenia
{
    /// <summary>
    /// One instance, and one AsciiCommander, serves the whole app. Read results come back through
    /// the Listener, not as return values.
    /// </summary>
    public class CyneniaHandler
    {
        private static readonly Lazy<CyneniaHandler> _instance = new Lazy<CyneniaHandler>(() => new CyneniaHandler());
        /// <summary>
        /// This buffer gathers the transponders of one inventory across callbacks, and the lock
        /// guards it because the callbacks come from the reader library.
        /// </summary>
        private readonly List<TransponderData> _transponders = new List<TransponderData>();
        private AsciiCommander _commander;
        /// <summary>
        /// The powers stay 0 until a preset supplies them.
        /// </summary>
        private int _readPower;
        private int _writePower;
        private bool _getNearest;

        public static CyneniaHandler Instance => _instance.Value;

        public CyneniaStatusListener Listener { get; set; }
        public bool ReadAsBatch { get; set; }
        public string ConnectedDeviceName { get; private set; }

        public bool IsConnected => _commander != null && _commander.IsConnected;

        private CyneniaHandler()
        {
        }

        /// <summary>
        /// The commander is created with the application context on first use, and Disconnect does
        /// not create one.
        /// </summary>
        private AsciiCommander Commander => _commander ?? (_commander = new AsciiCommander(Android.App.Application.Context));

        public void Connect(BluetoothDevice device)
        {
            // The name is kept before connecting because UpdateTransponderConfiguration finds the
            // preset by it.
            ConnectedDeviceName = device.Name;
            Commander.Connect(device);
            // The broadcast reflects IsConnected at the moment Connect returns. When connected it
            // carries the commander's device name, or the Bluetooth name if that is null.
            SendState(IsConnected ? AsciiCommander.ConnectedMessagePrefix + (Commander.ConnectedDeviceName ?? ConnectedDeviceName) : AsciiCommander.DisconnectedMessagePrefix);
        }

        public void Disconnect()
        {
            if (_commander == null)
                return;
            _commander.Disconnect();
            SendState(AsciiCommander.UserDisconnectedMessagePrefix);
        }

        public void Configure(CyneniaStatusListener listener)
        {
            Listener = listener;
            // The listener is set before the preset is applied, and a later connection to another
            // device needs UpdateTransponderConfiguration again.
            UpdateTransponderConfiguration();
        }

        public void UpdateTransponderConfiguration()
        {
            var preset = CYNENIAPresets.Instance.GetCurrentPreset(ConnectedDeviceName);
            // With no preset for the device, the earlier powers and the nearest-only choice stay
            // as they were.
            if (preset != null)
                SetWriteAndReadOutputPowerByPreset(preset);
        }

        public void SetWriteAndReadOutputPowerByPreset(CYNENIAPreset preset)
        {
            // A preset that has no entry for an action keeps the power already held for it.
            _readPower = preset.GetPowerForAction(CyneniaAction.Read)?.DefaultValue ?? _readPower;
            _writePower = preset.GetPowerForAction(CyneniaAction.Write)?.DefaultValue ?? _writePower;
            _getNearest = preset.GetNearest;
        }

        public void ReadRfid()
        {
            if (!IsConnected)
                throw new CyneniaException("The reader is not connected");
            // Leftovers from an earlier, unfinished inventory are dropped so that they do not mix
            // into this read.
            lock (_transponders)
                _transponders.Clear();
            var command = new InventoryCommand
            {
                OutputPower = _readPower,
                IncludeTransponderRssi = TriState.Yes,
                TransponderReceivedDelegate = new TransponderReceiver(this)
            };
            // Results arrive later through TransponderReceiver and OnTransponder, not from this
            // call.
            Commander.ExecuteCommand(command);
        }

        public void ReadBarcode()
        {
            // The barcode refusal goes to the listener as an error, while Write throws.
            Listener?.SetCyneniaError("The reader library offers no barcode command");
        }

        public void Write(string dataset, string targetEpc, bool isBundle)
        {
            throw new CyneniaException("The reader library offers no transponder write command");
        }

        private void SendState(string message)
        {
            var intent = new Intent(AsciiCommander.StateChangedNotification);
            intent.PutExtra(AsciiCommander.ReasonKey, message);
            // The broadcast stays inside the app, where CyneniaMessageReceiver passes it to the
            // listener.
            LocalBroadcastManager.GetInstance(Android.App.Application.Context).SendBroadcast(intent);
        }

        /// <summary>
        /// The library calls this once per transponder, and moreAvailable false marks the end of
        /// the inventory. The final call may carry no transponder.
        /// </summary>
        private void OnTransponder(TransponderData transponder, bool moreAvailable)
        {
            List<TransponderData> read;
            lock (_transponders)
            {
                if (transponder != null)
                    _transponders.Add(transponder);
                if (moreAvailable)
                    return;
                // The results are copied and the buffer cleared inside the lock. The listener is
                // called afterwards, outside it.
                read = _transponders.ToList();
                _transponders.Clear();
            }

            if (!read.Any())
            {
                // An inventory that finds nothing ends as a read error, not as an empty result.
                Listener?.SetCyneniaReadError("No transponder was read");
                return;
            }

            if (ReadAsBatch)
            {
                // A batch reports every transponder with false and sends no RSSI.
                foreach (var item in read)
                    Listener?.SetCyneniaTransponderReadResponse(item.EpcIdentifier, ResponseOf(item), false);
                return;
            }

            // Nearest means highest RSSI, so -40 is chosen over -60, and a transponder without
            // RSSI sorts last. Ties keep arrival order, because OrderByDescending is stable.
            var chosen = _getNearest ? read.OrderByDescending(t => t.Rssi?.IntValue() ?? int.MinValue).First() : read.First();
            Listener?.SetRssi(chosen.Rssi?.ToString());
            Listener?.SetCyneniaTransponderReadResponse(chosen.EpcIdentifier, ResponseOf(chosen), true);
        }

        // The data read from the transponder's memory as text, else its EPC.
        private static string ResponseOf(TransponderData transponder)
        {
            var data = transponder.GetReadData();
            // Trailing NUL bytes of the memory read are cut. A transponder whose memory returned
            // no data is reported by its EPC.
            return data != null && data.Length > 0 ? Encoding.ASCII.GetString(data).TrimEnd('\0') : transponder.EpcIdentifier;
        }

        /// <summary>
        /// Deriving from Java.Lang.Object lets the Java reader library hold and call this delegate.
        /// </summary>
        private class TransponderReceiver : Java.Lang.Object, ITransponderReceivedDelegate
        {
            private readonly CyneniaHandler _handler;

            public TransponderReceiver(CyneniaHandler handler)
            {
                _handler = handler;
            }

            public void TransponderReceived(TransponderData transponder, bool moreAvailable) => _handler.OnTransponder(transponder, moreAvailable);
        }
    }
}
