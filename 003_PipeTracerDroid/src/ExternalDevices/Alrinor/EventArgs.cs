/*
 * Event argument types that carry a found device, a device with its new connection state, or a
 * numeric error code with its message. Each value is set once in the constructor and exposed
 * read-only.
 */
using CH.Alrinor.Sdk.Devices;
using System;

namespace PipeTracer.Droid.ExternalDevices.Alrinor
{
	public class DeviceFoundEventArgs : EventArgs
	{
		public DeviceFoundEventArgs(Device device)
		{
			Device = device;
		}
		public Device Device { get; }
	}

	public class ConnectionChangedEventArgs : EventArgs
	{
		public ConnectionChangedEventArgs(Device device, Device.ConnectionState connectionState)
		{
			Device = device;
			ConnectionState = connectionState;
		}

		public Device Device { get; }
		public Device.ConnectionState ConnectionState { get; }
	}

	public class ErrorEventArgs : EventArgs
	{
		public ErrorEventArgs(int errorCode, String errorMessage)
		{
			ErrorCode = errorCode;
			ErrorMessage = errorMessage;
		}

		public int ErrorCode { get; }
		public String ErrorMessage { get; }
	}
}
