/*
 * Printer contract: select the current connection, test it, and print tubes, with each outcome
 * reported to an IZebraStatusListener.
 */
using PipeTracerShared.Model;
using PipeTracerShared.Printers.Zebra;
using System.Collections.Generic;

namespace PipeTracer.Interfaces
{
    public interface IZebraPrinter
    {
        void SetCurrentConnection();
        void TestConnection(IZebraStatusListener listener);
        /// <summary>
        /// manualBundleCode is optional and defaults to null; printRfid and disconnect are
        /// caller-chosen flags.
        /// </summary>
        void PrintTubes(IZebraStatusListener listener, List<Tube> tubes, bool printRfid, bool disconnect, string manualBundleCode = null);
        bool IsSinglePrintType();
    }
}
