/*
 * Scanner contract: initialise the SDK asynchronously and check that it is initialised, read the
 * battery charge, validate a Bluetooth address, check for a connection, disconnect, and give the
 * scanner's name.
 */
using System.Threading.Tasks;

namespace PipeTracer.Interfaces
{
    public interface IZebraScanner
    {
        bool IsSDKInitilized();
        Task<string> InitializeSDK();
        Task<string> ExecuteBatteryStateOfChargeAction();
        void SeeDeviceConfig();
        bool ValidateBluetoothAdrees(string value);
        bool HasDeviceConnected();
        bool Disconnect();
        string ScannerName();
    }

}
