/*
 * Shows a brief on-screen message, with a long or a short display variant.
 */
namespace PipeTracer.Interfaces
{
    public interface IToastMessage
    {
        void LongAlert(string message);
        void ShortAlert(string message);
    }
}
