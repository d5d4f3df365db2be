// Stand-in for ZXing.Net.Mobile.Forms.ZXingScannerView: the camera preview that reports a code it reads.
// There is no camera here: a host shows the view a code with ShowCode(text, format). The stand-in draws that
// code as the camera would see it (ZXing.Net's writer), picks a camera resolution through the options'
// selector, and decodes the picture with ZXing.Net's reader under the view's options (formats, inverted);
// a code that is read while IsScanning raises OnScanResult.
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using ZXing.Common;
using ZXing.Mobile;

namespace ZXing.Net.Mobile.Forms
{
    public delegate void ScanResultDelegate(Result result);

    public class ZXingScannerView : View
    {
        public static readonly BindableProperty IsScanningProperty = BindableProperty.Create(nameof(IsScanning), typeof(bool), typeof(ZXingScannerView), false, BindingMode.TwoWay);

        public static readonly BindableProperty IsTorchOnProperty = BindableProperty.Create(nameof(IsTorchOn), typeof(bool), typeof(ZXingScannerView), false);

        public static readonly BindableProperty OptionsProperty = BindableProperty.Create(nameof(Options), typeof(MobileBarcodeScanningOptions), typeof(ZXingScannerView), null);

        static readonly List<CameraResolution> cameraResolutions = new List<CameraResolution>
        {
            new CameraResolution { Width = 640, Height = 480 },
            new CameraResolution { Width = 1280, Height = 720 },
            new CameraResolution { Width = 1920, Height = 1080 },
        };

        public event ScanResultDelegate OnScanResult;

        public bool IsScanning
        {
            get => (bool)GetValue(IsScanningProperty);
            set => SetValue(IsScanningProperty, value);
        }

        public bool IsTorchOn
        {
            get => (bool)GetValue(IsTorchOnProperty);
            set => SetValue(IsTorchOnProperty, value);
        }

        public MobileBarcodeScanningOptions Options
        {
            get => (MobileBarcodeScanningOptions)GetValue(OptionsProperty);
            set => SetValue(OptionsProperty, value);
        }

        public Result ShowCode(string text, BarcodeFormat format = BarcodeFormat.QR_CODE)
        {
            if (!IsScanning)
                return null;

            var options = Options ?? new MobileBarcodeScanningOptions();
            var resolution = options.CameraResolutionSelector?.Invoke(cameraResolutions.ToList()) ?? cameraResolutions[0];
            var size = System.Math.Max(64, System.Math.Min(resolution.Width, resolution.Height) / 2);

            var writer = new BarcodeWriterPixelData
            {
                Format = format,
                Options = new EncodingOptions { Width = size, Height = format == BarcodeFormat.QR_CODE || format == BarcodeFormat.DATA_MATRIX ? size : size / 2, Margin = 4 },
            };
            var picture = writer.Write(text);

            var reader = new BarcodeReaderGeneric
            {
                AutoRotate = true,
                TryInverted = options.TryInverted ?? false,
                Options = new DecodingOptions { TryHarder = true, PossibleFormats = options.PossibleFormats?.Count > 0 ? options.PossibleFormats : null },
            };
            var result = reader.Decode(new RGBLuminanceSource(picture.Pixels, picture.Width, picture.Height, RGBLuminanceSource.BitmapFormat.BGRA32));
            if (result != null)
                OnScanResult?.Invoke(result);
            return result;
        }
    }
}

namespace ZXing.Net.Mobile.Forms.Android
{
    // Stand-in for the Android start-up call of the scanner: nothing to start here.
    public static class Platform
    {
        public static void Init()
        {
        }
    }
}
