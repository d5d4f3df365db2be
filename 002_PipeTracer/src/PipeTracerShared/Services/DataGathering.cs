using Newtonsoft.Json;
using PipeTracerShared.Model;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;
using System.Collections.Generic;
using System.Threading;


namespace PipeTracerShared.Services
{
    public static class DataGathering
    {
        /// <summary>
        /// Send Tally synchronously.
        /// </summary>
        /// <param name="tally">Tally to send.</param>
        /// <param name="tubes">List tubes.</param>
        /// <param name="deviceId">Device unique identifier.</param>
        public static void SendDataSync(Tally tally, List<Tube> tubes, string deviceId, string sourceScreen)
        {
            SendDataSync(tally, tubes, deviceId, sourceScreen, "");
        }

        /// <summary>
        /// Send Tally synchronously.
        /// </summary>
        /// <param name="tally">Tally to send.</param>
        /// <param name="tubes">List tubes.</param>
        /// <param name="deviceId">Device unique identifier.</param>
        public static void SendDataSync(Tally tally, List<Tube> tubes, string deviceId, string sourceScreen, string printFormat)
        {
            DoDataGathering(tally, tubes, deviceId, sourceScreen, printFormat);
        }

        /// <summary>
        /// Send Tally asynchronously.
        /// </summary>
        /// <param name="tally">Tally to send.</param>
        /// <param name="tubes">List tubes.</param>
        /// <param name="deviceId">Device unique identifier.</param>
        /// <param name="sourceScreen">The source screen.</param>
        public static void SendData(Tally tally, List<Tube> tubes, string deviceId, string sourceScreen)
        {
            SendData(tally, tubes, deviceId, sourceScreen, "");
        }

        /// <summary>
        /// Send Tally asynchronously.
        /// </summary>
        /// <param name="tally">Tally to send.</param>
        /// <param name="tubes">List tubes.</param>
        /// <param name="deviceId">Device unique identifier.</param>
        /// <param name="sourceScreen">The source screen.</param>
        public static void SendData(Tally tally, List<Tube> tubes, string deviceId, string sourceScreen, string printFormat)
        {
            // Execute it in a diferrent thread
            ThreadPool.QueueUserWorkItem(o => DoDataGathering(tally, tubes, deviceId, sourceScreen, printFormat));
        }

        private static void DoDataGathering(Tally tally, List<Tube> tubes, string deviceId, string sourceScreen, string printFormat)
        {
        }
    }

}
