/*
 * Builds the text for users listing the release notes newer than a given version on Android or
 * iOS. GetReleaseNotes takes the first platform entry whose name matches case-insensitively. It
 * then joins every note whose version VersionHelper rates greater than latestVersion.
 */
using System;
using System.Linq;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Model
{
    public class ReleaseNotesManager
    {
        private ReleaseNotes _releaseNotes;

        public ReleaseNotesManager(ReleaseNotes releaseNotes)
        {
            _releaseNotes = releaseNotes;
        }

        public string GetAndroidReleaseNotes(string latestVersion)
        {
            return GetReleaseNotes("android", latestVersion);
        }

        public string GetIOSReleaseNotes(string latestVersion)
        {
            return GetReleaseNotes("ios", latestVersion);
        }

        private string GetReleaseNotes(string platform, string latestVersion)
        {
            // First throws if no entry matches the platform.
            ReleaseNote releaseNote = _releaseNotes.List.First((releaseNote) => releaseNote.Platform.Equals(platform, StringComparison.InvariantCultureIgnoreCase));

            var newerNotes = releaseNote.Notes.FindAll(note => VersionHelper.GreaterThan(note.Version, latestVersion));

            // Stays empty when no note is newer. Otherwise each note adds "Version x: " then a
            // newline, its text, and two newlines, in list order.
            var notes = "";
            foreach(var note in newerNotes)
            {
                notes += String.Format("Version {0}: \n{1} \n\n", note.Version, note.Text);
            }

            return notes; 
        }
    }
}
