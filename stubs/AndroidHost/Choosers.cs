// Part of the start (stubs/AndroidHost): Android's file chooser and camera app, which the app opens. Each shows as a
// dialog with one entry: the user types the path of the file chosen, or of the picture the camera takes, and taps
// Open or Take (Cancel, or back, chooses nothing).
using System.Collections.Generic;
using System.Threading.Tasks;

namespace AndroidHost
{
    public partial class Host
    {
        private void ConnectChoosers()
        {
            Xamarin.Essentials.FilePicker.Chooser = () => Choose("Choose a file", "file", "Open");
            Plugin.Media.CrossMedia.Camera = () => Choose("Camera", "picture", "Take");
        }

        private Task<string> Choose(string title, string placeholder, string accept)
        {
            var chosen = new TaskCompletionSource<string>();
            var dialog = new OpenDialog { Title = title, Placeholder = placeholder, Text = "", Buttons = new List<string> { accept, "Cancel" } };
            dialog.Answer = button => chosen.TrySetResult(button == accept ? dialog.Text : null);
            Open(dialog);
            return chosen.Task;
        }
    }
}
