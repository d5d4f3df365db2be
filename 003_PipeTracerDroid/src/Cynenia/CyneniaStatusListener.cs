/*
 * Callbacks that a Cynenia reader integration reports through: connection status, transponder read and
 * write results, barcode text, read, write and general errors, and signal strength as text.
 */
namespace PipeTracer.Droid.Cynenia
{
    public interface CyneniaStatusListener
    {
        void SetCyneniaConnectionStatus(string status);
        void SetCyneniaTransponderReadResponse(string epc, string response, bool isSingle);
        void SetCyneniaTransponderWriteResponse(string epc, int wordsWritten);
        void SetCyneniaBarcodeResponse(string response);
        void SetCyneniaError(string error);
        void SetCyneniaReadError(string error);
        void SetCyneniaWriteError(string error);
        void SetRssi(string rssi);
    }
}
