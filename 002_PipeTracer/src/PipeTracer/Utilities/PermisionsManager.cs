/*
 * Checks and, where needed, requests device permissions through Xamarin.Essentials, returning a
 * bool for each check. Denied triggers a request (for the camera, Unknown does too). Granted returns true at
 * once, and every other status returns false without asking. After a request, a refusal of camera
 * or storage-read permission is reported to the user through the injected dialog service, so that
 * service must be set before those paths run.
 */
using Prism.Services.Dialogs;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace PipeTracer.Utilities
{
    public class PermisionsManager
    {
        BelreTo.Controls.CustomDialogs.Services.IDialogService _dialogService;
        /// <summary>
        /// Only this constructor stores the dialog service that the refusal dialogs use.
        /// </summary>
        public PermisionsManager(BelreTo.Controls.CustomDialogs.Services.IDialogService dialogService)
            => _dialogService = dialogService;

        public PermisionsManager(IDialogService dialogService)
        {

        }

        /// <summary>
        /// Permission for Camera
        /// </summary>
        public async Task<bool> IsCameraPermissionGranted()
        {
            var cameraStatus = await Permissions.CheckStatusAsync<Permissions.Camera>();

            // Denied or Unknown leads to a request; Restricted or Disabled skip straight to the
            // final false.
            if(cameraStatus == PermissionStatus.Denied || cameraStatus == PermissionStatus.Unknown)
            {
                var newStatus = await Permissions.RequestAsync<Permissions.Camera>();
                if (newStatus == PermissionStatus.Denied)
                {
                    // A second refusal is shown to the user before the method returns false.
                    await _dialogService.ShowOkDialogAsync(Globalization.LenguageResource.TitlePermissionCamera, Globalization.LenguageResource.LabelCameraPermisionDenaid);
                    return false;
                }
                else if (newStatus == PermissionStatus.Granted)
                {
                    return true;
                }
            }
            else if(cameraStatus == PermissionStatus.Granted)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Permission for Files
        /// </summary>
        public async Task<bool> IsStorageReadPermissionGranted()
        {
            // Android with a major version of 13 or higher counts as granted without any check.
            // The major version is the text before the first dot, so "13.0" gives 13, and that
            // text must parse as an integer.
            if (DeviceInfo.Platform == DevicePlatform.Android && int.Parse(DeviceInfo.VersionString.Split('.')[0]) >= 13)
                return true;

            var storageStatus = await Permissions.CheckStatusAsync<Permissions.StorageRead>();

            if(storageStatus == PermissionStatus.Denied)
            {
                var newStatus = await Permissions.RequestAsync<Permissions.StorageRead>();
                if(newStatus == PermissionStatus.Denied)
                {
                    await _dialogService.ShowOkDialogAsync(Globalization.LenguageResource.TitlePermisionStorage, Globalization.LenguageResource.LabelStoragePermisionDenaid);
                    // After the dialog call completes, the method waits a further three seconds
                    // before returning false.
                    await Task.Delay(3000);
                    return false;
                }
                else if (newStatus == PermissionStatus.Granted)
                {
                    return true;
                }

            }
            else if(storageStatus == PermissionStatus.Granted)
            {
                return true;
            }

            return false;
        }

        public async Task<bool> IsStorageWritePermissionGranted()
        {
            if (DeviceInfo.Platform == DevicePlatform.Android && int.Parse(DeviceInfo.VersionString.Split('.')[0]) >= 13)
                return true;

            var storageStatus = await Permissions.CheckStatusAsync<Permissions.StorageWrite>();

            if (storageStatus == PermissionStatus.Denied)
            {
                var newStatus = await Permissions.RequestAsync<Permissions.StorageWrite>();
                // Unlike the read check, a refused write request returns false silently, with no
                // dialog or delay.
                if (newStatus == PermissionStatus.Denied)
                {
                    return false;
                }
                else if (newStatus == PermissionStatus.Granted)
                {
                    return true;
                }

            }
            else if (storageStatus == PermissionStatus.Granted)
            {
                return true;
            }

            return false;
        }

    }
}
