/*
 * Platform hook that sets up the local database and returns nothing to the caller.
 */
namespace PipeTracer.Interfaces
{
    public interface IFunctionsPlatform
    {
        void InitDataBase();
    }
}
