/*
 * Platform hook that lets shared code close the running application.
 */
namespace PipeTracer.Interfaces
{
    public interface ICloseApplication
    {
        void CloseApplication();
    }
}
