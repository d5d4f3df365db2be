/*
 * Checks the runtime permissions that Bluetooth scanning needs and requests them if needed, and is
 * registered with the Xamarin.Forms DependencyService as the Android IPlatformHelpers. On Android
 * 12 (API S) and later it asks for the Bluetooth scan, connect and advertise group defined by
 * BluetoothSPermission. On older versions it asks for location while in use. A status that is
 * already granted is returned without prompting, and any exception yields Denied.
 */
using Android;
using Android.OS;
using AndroidX.Core.App;
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using static Xamarin.Essentials.Permissions;
using PipeTracer.Interfaces;
using System.Threading.Tasks;

[assembly: Xamarin.Forms.Dependency(typeof(PipeTracer.Droid.Helpers.PlatformHelpers))]
namespace PipeTracer.Droid.Helpers
{
    public class PlatformHelpers : IPlatformHelpers
    {
        public async Task<PermissionStatus> CheckAndRequestBluetoothPermissions()
        {
            try
            {
                PermissionStatus status;
                if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.S)
                {
                    status = await CheckStatusAsync<BluetoothSPermission>();
                    if (status == PermissionStatus.Granted)
                        return status;

                    status = await RequestAsync<BluetoothSPermission>();

                }
                else
                {
                    status = await CheckStatusAsync<LocationWhenInUse>();
                    if (status == PermissionStatus.Granted)
                        return status;

                    // When the system reports that the user declined before, an explanatory alert
                    // is shown first, and the request starts only after the alert is dismissed.
                    if (ShouldShowRationale<LocationWhenInUse>())
                    {
                        await Application.Current.MainPage.DisplayAlert("Permission required", "Location permission is required for bluetooth scanning. We do not store or use your location at all.", "OK");
                    }

                    status = await RequestAsync<LocationWhenInUse>();
                }
                return status;
            }
            catch (Exception)
            {
                // Any failure, including a null MainPage when the alert is shown, is returned as
                // Denied rather than thrown to the caller.
                return PermissionStatus.Denied;
            }
			
        }
    }

    /// <summary>
    /// Groups the three Android 12 Bluetooth runtime permissions so they are checked and requested
    /// together as one permission.
    /// </summary>
    public class BluetoothSPermission : Permissions.BasePlatformPermission
    {
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions
        {
            get
            {
                var results = new List<(string androidPermission, bool isRuntime)>();

                results.Add((global::Android.Manifest.Permission.BluetoothScan, true));
                results.Add((global::Android.Manifest.Permission.BluetoothConnect, true));
                results.Add((global::Android.Manifest.Permission.BluetoothAdvertise, true));

                return results.ToArray();
            }
        }
    }
}
