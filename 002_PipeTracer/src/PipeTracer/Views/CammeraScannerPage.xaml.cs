/*
 * Hosts a ZXing camera scanner page. On Android, the constructor gives the camera view options
 * that limit it to QR, Data Matrix and 1D barcodes, also try inverted images, and pick a camera
 * resolution through the selector method below. When a code is detected, the handler stops
 * scanning and passes the decoded text to the view model's OnScannResult on the main thread. The
 * view model is read from BindingContext in the constructor and read again on every detection.
 */
using PipeTracer.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using ZXing.Mobile;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CammeraScannerPage : ContentPage
    {
        CammeraScannerPageViewModel vm;
        public CammeraScannerPage()
        {
            InitializeComponent();
            // Read only after InitializeComponent, so any binding context that the XAML sets is
            // already in place.
            vm = this.BindingContext as CammeraScannerPageViewModel;

            if(Device.RuntimePlatform == Device.Android)
            {
                Camera.Options = SetCammetaOptions();
            }
        }

        void CameraView_OnDetected(ZXing.Result result)
        {
            vm = this.BindingContext as CammeraScannerPageViewModel;
            Camera.IsScanning = false;


            Camera.IsScanning = false;


            // The detection callback may arrive off the UI thread, so the view-model call is
            // marshalled onto the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {

                vm.OnScannResult(result.Text);
            });
        }

        ZXing.Mobile.MobileBarcodeScanningOptions SetCammetaOptions()
        {
           return new ZXing.Mobile.MobileBarcodeScanningOptions
            {
                PossibleFormats = new List<ZXing.BarcodeFormat>
                {
                     ZXing.BarcodeFormat.QR_CODE ,
                     ZXing.BarcodeFormat.DATA_MATRIX,
                     ZXing.BarcodeFormat.All_1D ,

                },
                TryInverted = true,
                CameraResolutionSelector = SelectLowestResolutionMatchingDisplayAspectRatio,
            };
        }
        public ZXing.Mobile.CameraResolution SelectLowestResolutionMatchingDisplayAspectRatio(List<ZXing.Mobile.CameraResolution> availableResolutions)
        {
            //See https://en.wikipedia.org/wiki/List_of_common_computer_display_types for list or aspect ratios.

            ZXing.Mobile.CameraResolution result = null;
            double aspectTolerance = 0.1;

            // In portrait, height and width are taken as they are; in landscape they are swapped.
            // For example, a 1080-wide, 2340-high portrait display gives TargetRatio 2340/1080 ≈
            // 2.17.
            double DisplayOrientationHeight = DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait ? DeviceDisplay.MainDisplayInfo.Height : DeviceDisplay.MainDisplayInfo.Width;
            double DisplayOrientationWidth = DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait ? DeviceDisplay.MainDisplayInfo.Width : DeviceDisplay.MainDisplayInfo.Height;
            double TargetRatio = DisplayOrientationHeight / DisplayOrientationWidth;
            double TargetHeight = DisplayOrientationHeight;
            double minDiff = Double.MaxValue;
            // Only camera resolutions whose width/height ratio is within 0.1 of TargetRatio pass
            // the filter. For example, 1920x1080 gives 1.78, which is 0.39 away from 2.17, so it
            // is skipped.
            foreach (var resolution in availableResolutions.Where(r => Math.Abs(((double)r.Width / r.Height) - TargetRatio) < aspectTolerance))
            {
                if (Math.Abs(resolution.Height - TargetHeight) < minDiff)
                {
                    minDiff = Math.Abs(resolution.Height - TargetHeight);
                }
                result = resolution;

            }


            // Stays null when the list is empty or no resolution is within tolerance.
            return result;

        }
    }
}
