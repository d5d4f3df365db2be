/*
 * Checks Bluetooth permissions, asks for them when needed, and returns the resulting permission
 * status.
 */
using Xamarin.Essentials;
using System.Threading.Tasks;

namespace PipeTracer.Interfaces
{
    public interface IPlatformHelpers
    {
        Task<PermissionStatus> CheckAndRequestBluetoothPermissions();
    }
}
