/*
 * Keeps the key input waiting time in Settings under KEYINPUT_WAITING_TIME. Every read replaces a
 * stored 0 with 500 and saves it, so a value of 0 never survives the next read.
 */
using Plugin.Media;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.DpmReader
{
    public class DpmHandler
    {
        public static int KeyInputWaitingTime
        {
            get
            {
                if (Settings.GetInt("KEYINPUT_WAITING_TIME") == 0)
                {
                    Settings.Put("KEYINPUT_WAITING_TIME", "500");
                }

                return Settings.GetInt("KEYINPUT_WAITING_TIME");
            }
            set
            {
                Settings.Put("KEYINPUT_WAITING_TIME", value.ToString());
            }
        }
    }
}
