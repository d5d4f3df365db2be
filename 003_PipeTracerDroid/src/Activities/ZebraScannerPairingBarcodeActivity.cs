/*
 * Shows a scanner pairing barcode at full brightness on a white background and lets the user scale
 * it with a slider whose last position is kept in Settings. The barcode view comes from the static
 * PairingBarCodeView, which other code must set before starting the activity. The activity closes
 * when that view is missing, when a scanner is already connected on resume, or when the scanner
 * reports an established session.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using PipeTracer.Droid.Scanners.Zebra;
using PipeTracerShared.Utilities;

namespace PipeTracer.Droid.Activities
{
    [Activity(Label = "ZebraScannerPairingBarcodeActivity")]
    public class ZebraScannerPairingBarcodeActivity : Activity
    {
        /// <summary>
        /// Shared between launches and cleared in OnDestroy, so each launch needs it set again.
        /// </summary>
        public static View PairingBarCodeView;

        private SeekBar barcodeSizeSlider;

        private int UserSelectedBarcodeSize
        {
            set { Settings.Put("ZEBRA_SCANNER_PAIRING_BARCODE_SIZE", value.ToString()); }
            get { return Settings.GetInt("ZEBRA_SCANNER_PAIRING_BARCODE_SIZE"); }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout._Zebra_Scanner_Pairing_Barcode);

            var barCodeContainer = FindViewById<LinearLayout>(Resource.Id.pairingBarcodeContainer);
            barCodeContainer.SetBackgroundColor(Color.White);
            AddBarcodeView(barCodeContainer);

            barcodeSizeSlider = FindViewById<SeekBar>(Resource.Id.barcode_size_slider);
            barcodeSizeSlider.ProgressChanged += BarcodeSizeSlider_ProgressChanged;
            // A stored size of 0 means nothing was saved yet, so the slider starts at its maximum.
            barcodeSizeSlider.Progress = UserSelectedBarcodeSize == 0 ? barcodeSizeSlider.Max : UserSelectedBarcodeSize;

            SetScreenBrigthToTop();
        }

        private void SetScreenBrigthToTop()
        {
            //Value has to be between 0 (black) and 1 (white)
            var layout = new WindowManagerLayoutParams();
            layout.CopyFrom(Window.Attributes);
            layout.ScreenBrightness = 1.0f;
            Window.Attributes = layout;
        }

        private void AddBarcodeView(LinearLayout barCodeContainer)
        {
            if (PairingBarCodeView == null)
            {
                Finish();
                return;
            }

            // An Android view can have only one parent, so a view still attached from an earlier
            // screen is detached before it is added here.
            if (PairingBarCodeView.Parent != null)
            {
                RemoveBarcodeView();
            }

            barCodeContainer?.AddView(PairingBarCodeView);
        }

        private void RemoveBarcodeView()
        {
            ((LinearLayout) PairingBarCodeView.Parent).RemoveAllViews();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Finish();
        }

        private void BarcodeSizeSlider_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            // Progress is read as a percentage, so 75 gives a scale of 0.75.
            var newScaleValue = e.Progress / 100.0f;
            if (PairingBarCodeView == null)
            {
                return;
            }
            var currentScaleValue = PairingBarCodeView.ScaleX;

            // User drags that change the scale by less than 0.1 are ignored, for example 0.75 to
            // 0.80. Changes made in code always apply.
            if (e.FromUser && Math.Abs(currentScaleValue - newScaleValue) < 0.1)
            {
                return;
            }

            PairingBarCodeView.ScaleX = newScaleValue;
            PairingBarCodeView.ScaleY = newScaleValue;
        }

        private bool IsDeviceConnected()
        {
            return ZebraScanner.Instance.IsSDKInitilized() && ZebraScanner.Instance.HasDeviceConnected();
        }

        private void OnSessionEstablished(object sender, EventArgs e)
        {
            Finish();
        }

        protected override void OnPause()
        {
            base.OnPause();
            ZebraScanner.Instance.SessionEstablished -= OnSessionEstablished;
            // The slider position is saved on every pause so the next launch restores it.
            UserSelectedBarcodeSize = barcodeSizeSlider.Progress;
        }

        protected override void OnResume()
        {
            base.OnResume();
            // There is nothing to pair when a scanner is already connected, so the screen closes.
            if (IsDeviceConnected())
            {
                Finish();
            }

            ZebraScanner.Instance.SessionEstablished += OnSessionEstablished;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            PairingBarCodeView = null;
            ZebraScanner.Instance.SessionEstablished -= OnSessionEstablished;
        }
    }
}
