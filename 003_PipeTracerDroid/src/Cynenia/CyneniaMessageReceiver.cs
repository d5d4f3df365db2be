/*
 * Receives the reader's connection state broadcasts and passes their message to the listener.
 */
using Android.Content;
using Com.UK.Cynenia.Rfid.Asciiprotocol;

namespace PipeTracer.Droid.Cynenia
{
    /// <summary>
    /// This receiver must be registered with LocalBroadcastManager for StateChangedNotification,
    /// because that is where CyneniaHandler.SendState broadcasts.
    /// </summary>
    public class CyneniaMessageReceiver : BroadcastReceiver
    {
        private readonly CyneniaStatusListener _listener;

        public CyneniaMessageReceiver(CyneniaStatusListener listener)
        {
            _listener = listener;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            // Broadcasts with any other action are ignored.
            if (intent?.Action != AsciiCommander.StateChangedNotification)
                return;
            string message = intent.GetStringExtra(AsciiCommander.ReasonKey);
            // A broadcast whose reason is missing or empty is dropped.
            if (!string.IsNullOrEmpty(message))
                _listener?.SetCyneniaConnectionStatus(message);
        }
    }
}
