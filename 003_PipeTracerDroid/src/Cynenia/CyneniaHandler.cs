/*
 * Drives the Cynenia RFID reader through the ASCII protocol library: connects and disconnects (the library announces
 * the connection state as a local broadcast), reads transponders with the preset's read power and reports them to the
 * listener (the nearest one only when the preset asks for it, all of them when reading as a batch), also when the
 * reader's trigger is pulled. The library has no command class for writing a transponder or reading a barcode, so
 * those are sent as the protocol's command lines; the barcode comes back in the reader's response lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Bluetooth;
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
    public class CyneniaHandler
    {
        private static readonly Lazy<CyneniaHandler> _instance = new Lazy<CyneniaHandler>(() => new CyneniaHandler());
        private readonly List<TransponderData> _transponders = new List<TransponderData>();
        private AsciiCommander _commander;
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

        // The reader's responses that no command waits for: the barcode lines, and the inventories its trigger runs.
        private AsciiCommander Commander
        {
            get
            {
                if (_commander == null)
                {
                    _commander = new AsciiCommander(Android.App.Application.Context);
                    _commander.AddResponder(new BarcodeResponder(this));
                    _commander.AddResponder(new InventoryCommand
                    {
                        IncludeTransponderRssi = TriState.Yes,
                        TransponderReceivedDelegate = new TransponderReceiver(this)
                    });
                }
                return _commander;
            }
        }

        public void Connect(BluetoothDevice device)
        {
            ConnectedDeviceName = device.Name;
            Commander.Connect(device);
        }

        public void Disconnect()
        {
            if (_commander == null)
                return;
            _commander.Disconnect();
        }

        public void Configure(CyneniaStatusListener listener)
        {
            Listener = listener;
            UpdateTransponderConfiguration();
        }

        public void UpdateTransponderConfiguration()
        {
            var preset = CYNENIAPresets.Instance.GetCurrentPreset(ConnectedDeviceName);
            if (preset != null)
                SetWriteAndReadOutputPowerByPreset(preset);
            // The read power becomes the reader's own, for the inventories its trigger runs.
            if (IsConnected)
                Commander.ExecuteCommand(new InventoryCommand { OutputPower = _readPower, TakeNoAction = TriState.Yes });
        }

        public void SetWriteAndReadOutputPowerByPreset(CYNENIAPreset preset)
        {
            _readPower = preset.GetPowerForAction(CyneniaAction.Read)?.DefaultValue ?? _readPower;
            _writePower = preset.GetPowerForAction(CyneniaAction.Write)?.DefaultValue ?? _writePower;
            _getNearest = preset.GetNearest;
        }

        public void ReadRfid()
        {
            if (!IsConnected)
                throw new CyneniaException("The reader is not connected");
            lock (_transponders)
                _transponders.Clear();
            var receiver = new TransponderReceiver(this);
            var command = new InventoryCommand
            {
                OutputPower = _readPower,
                IncludeTransponderRssi = TriState.Yes,
                TransponderReceivedDelegate = receiver
            };
            Commander.ExecuteCommand(command);
            // The reader calls the delegate once per transponder and not at all when there is none.
            if (!receiver.Received)
                Listener?.SetCyneniaReadError("No transponder was read");
        }

        public void ReadBarcode()
        {
            if (!IsConnected)
                throw new CyneniaException("The reader is not connected");
            Commander.Send(".bc");
        }

        // The dataset becomes the EPC (from word 2, after the CRC and PC words) of the transponder whose EPC is the
        // target, written with the preset's write power; the EPC is whole words of hex digits.
        public void Write(string dataset, string targetEpc, bool isBundle)
        {
            if (!IsConnected)
                throw new CyneniaException("The reader is not connected");
            string epc = dataset.PadRight((dataset.Length + 3) / 4 * 4, '0');
            Commander.Send($".wr -db epc -do 0002 -dl {epc.Length / 4:X2} -da {epc} -o {_writePower} -sb epc -so 0020 -sl {targetEpc.Length * 4:X2} -sd {targetEpc} -sa 0 -st sl -ql sl");
        }

        private void OnTransponder(TransponderData transponder, bool moreAvailable)
        {
            List<TransponderData> read;
            lock (_transponders)
            {
                if (transponder != null)
                    _transponders.Add(transponder);
                if (moreAvailable)
                    return;
                read = _transponders.ToList();
                _transponders.Clear();
            }

            if (!read.Any())
            {
                Listener?.SetCyneniaReadError("No transponder was read");
                return;
            }

            if (ReadAsBatch)
            {
                foreach (var item in read)
                    Listener?.SetCyneniaTransponderReadResponse(item.EpcIdentifier, ResponseOf(item), false);
                return;
            }

            var chosen = _getNearest ? read.OrderByDescending(t => t.Rssi?.IntValue() ?? int.MinValue).First() : read.First();
            Listener?.SetRssi(chosen.Rssi?.ToString());
            Listener?.SetCyneniaTransponderReadResponse(chosen.EpcIdentifier, ResponseOf(chosen), true);
        }

        // The data read from the transponder's memory as text, else its EPC.
        private static string ResponseOf(TransponderData transponder)
        {
            var data = transponder.GetReadData();
            return data != null && data.Length > 0 ? Encoding.ASCII.GetString(data).TrimEnd('\0') : transponder.EpcIdentifier;
        }

        private class BarcodeResponder : Java.Lang.Object, IAsciiCommandResponder
        {
            private readonly CyneniaHandler _handler;

            public BarcodeResponder(CyneniaHandler handler)
            {
                _handler = handler;
            }

            public bool IsResponseFinished => true;

            public void ClearLastResponse()
            {
            }

            public bool ProcessReceivedLine(string line, bool moreAvailable)
            {
                if (line == null || !line.StartsWith("BC: "))
                    return false;
                _handler.Listener?.SetCyneniaBarcodeResponse(line.Substring(4));
                return true;
            }
        }

        private class TransponderReceiver : Java.Lang.Object, ITransponderReceivedDelegate
        {
            private readonly CyneniaHandler _handler;

            public TransponderReceiver(CyneniaHandler handler)
            {
                _handler = handler;
            }

            public bool Received { get; private set; }

            public void TransponderReceived(TransponderData transponder, bool moreAvailable)
            {
                Received = true;
                _handler.OnTransponder(transponder, moreAvailable);
            }
        }
    }
}
