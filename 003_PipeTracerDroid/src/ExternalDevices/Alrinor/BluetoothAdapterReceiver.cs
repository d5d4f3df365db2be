/*
 * Android broadcast receiver that forwards each received intent to its OnReceiveEvent subscribers
 * and drops the intent when none are attached. It is not exported, so only broadcasts from within
 * the app reach it.
 */
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using CH.Alrinor.Sdk.Devices;
using Device = CH.Alrinor.Sdk.Devices.Device;

namespace PipeTracer.Droid.ExternalDevices.Alrinor
{
	[BroadcastReceiver(Enabled = true, Exported = false)]
	public class BluetoothAdapterReceiver : BroadcastReceiver
	{
		public delegate void OnReceiveEventHandler(Intent intent);
		public event OnReceiveEventHandler OnReceiveEvent;

		public override void OnReceive(Context context, Intent intent)
		{
			if (OnReceiveEvent == null)
				return;
			OnReceiveEvent.Invoke(intent);
		}
	}
}
