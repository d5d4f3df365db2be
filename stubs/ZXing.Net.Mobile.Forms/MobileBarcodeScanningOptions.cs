// Stand-in for ZXing.Mobile's scanning options and camera resolutions: which formats the scanner looks for,
// whether it also tries inverted codes, and the callback that picks the camera resolution.
using System.Collections.Generic;

namespace ZXing.Mobile
{
    public class CameraResolution
    {
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public delegate CameraResolution CameraResolutionSelectorDelegate(List<CameraResolution> availableResolutions);

    public class MobileBarcodeScanningOptions
    {
        public List<BarcodeFormat> PossibleFormats { get; set; } = new List<BarcodeFormat>();
        public bool? TryInverted { get; set; }
        public CameraResolutionSelectorDelegate CameraResolutionSelector { get; set; }
    }
}
