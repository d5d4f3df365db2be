/*
 * Saves, overrides and restores the sync mode held as an integer in Settings under
 * CONNECTION_SETTINGS. Save must run before Disable or Enable for Restore to undo them.
 */
using PipeTracerShared.Utilities;
using PipeTracerShared.Enums;

namespace PipeTracerShared.Local
{
	public static class SyncConfiguration
	{
		/// <summary>
		/// Copies the stored value into the caller's variable through ref.
		/// </summary>
		public static void SaveCurrentConfiguration(ref int connectionStatus) => connectionStatus = Settings.GetInt("CONNECTION_SETTINGS");

		public static void RestoreSyncConfiguration(ref int connectionStatus) => Settings.Put("CONNECTION_SETTINGS", connectionStatus.ToString());

		public static void DisableSyncConfiguration() => Settings.Put("CONNECTION_SETTINGS", ((int)TypeConnection.None).ToString());

		public static void EnableSyncConfiguration() => Settings.Put("CONNECTION_SETTINGS", ((int)TypeConnection.Cloud).ToString());
	}
}
