// Stand-in for Cognex.cmbSDK.XamarinForms.ScannerControl: the camera/MX barcode-scanner device of the Cognex
// SDK. The SDK runs only with a registered licence, and on this machine the licence never grants: the device
// can be chosen and configured, but connecting completes with ScannerExceptions.LicenseNotGranted, the
// connection never reaches Connected and no code is ever read. Commands sent to it get no response.
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Cognex.cmbSDK.XamarinForms
{
    public enum ScannerDevice { PhoneCameraDevice, MX }

    public enum ScannerCameraMode { NoAimer }

    public enum ScannerPreviewOption { ShowCloseButton }

    public enum ScannerAvailability { Unavailable, Available }

    public enum ScannerConnectionStatus { Disconnected, Connected }

    public enum ScannerExceptions { Success, PermissionNotGranted, LicenseNotGranted }

    public enum Symbology { QR, Code128, PDF417, Aztec, Code11, Matrix2of5 }

    public class ScannedResult
    {
        public string ResultCode { get; set; }
    }

    public class ScannerControl : View
    {
        ScannerDevice? device;

        public event EventHandler<ScannerAvailability> AvailabilityChanged;
        public event EventHandler<object[]> ConnectionCompleted;
        public event EventHandler<ScannerConnectionStatus> ConnectionStateChanged;
        public event EventHandler<object[]> ResponseReceived;
        public event EventHandler<List<ScannedResult>> ResultReceived;
        public event EventHandler<object[]> SymbologyEnabled;

        public string SdkVersion() => "stand-in";

        public void GetPhoneCameraDevice(ScannerCameraMode cameraMode, ScannerPreviewOption previewOptions, bool previewContainerFullScreen)
        {
            device = ScannerDevice.PhoneCameraDevice;
        }

        public void GetMXDevice()
        {
            device = ScannerDevice.MX;
        }

        public void Connect()
        {
            if (device == null)
                return;
            Console.WriteLine("[cognex] licence not granted: the scanner does not connect");
            ConnectionCompleted?.Invoke(this, new object[] { ScannerExceptions.LicenseNotGranted, "licence not granted" });
        }

        public void Disconnect()
        {
        }

        public void SetSymbologyEnabled(Symbology symbology, bool enable)
        {
        }

        public void SendCommand(string command)
        {
        }

        public void EnableImage(bool enable)
        {
        }

        public void EnableImageGraphics(bool enable)
        {
        }

        public void StartScanning()
        {
        }

        public void StopScanning()
        {
        }
    }
}

namespace Cognex.Mobile.Framework
{
    // A file imports this namespace and uses nothing from it; this internal type only makes it exist.
    internal static class NamespacePlaceholder
    {
    }
}
