/*
 * Feature locks: the permission bits (Enums.Permission) that an activation code with a
 * permission digit grants; a code without one grants READ only.
 */
using PipeTracerShared.Enums;

namespace PipeTracerShared.Utilities
{
    public static class LockedActions
    {
        const string PERMISSION_KEY = "PERMISSION";

        public static void SavePermission(string activationCode, bool codeWithPermission)
        {
            // READ is stored only when the code carries no permission digit.
            int permission = Permission.READ.Value;
            if (codeWithPermission)
                int.TryParse(activationCode.Substring(activationCode.Length - 2, 1), out permission);

            Settings.Put(PERMISSION_KEY, permission.ToString());
        }

        public static bool JobIDEnabled() => IsEnabled(Permission.WRITE);

        public static bool UpdateEnabled() => IsEnabled(Permission.UPDATE);

        public static bool IncidentReportEnabled() => IsEnabled(Permission.INCIDENT_REPORT);

        public static bool UrcCreatorAccesoriesEnabled() => IsEnabled(Permission.URC_CREATOR_ACCESORIES);

        public static bool UrcCreatorFullEnabled() => IsEnabled(Permission.URC_CREATOR_FULL);

        public static bool RethreadingUpdateEnabled() => IsEnabled(Permission.RETHREADING_UPDATE);

        static bool IsEnabled(Permission permission)
        {
            // This is a bit test. A stored 5 enables any permission whose Value is 1 or 4, and an
            // unset key reads as 0 and enables none.
            return (Settings.GetInt(PERMISSION_KEY) & permission.Value) != 0;
        }
    }
}
