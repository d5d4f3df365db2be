/*
 * Platform hook that opens this app's page in the platform's app store.
 */
namespace PipeTracer.Interfaces
{
    public interface IVersionUpdate
    {
        void OpenAppInStore();
    }
}
