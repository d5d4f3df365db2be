/*
 * Database update and restore each take a listener, which receives that operation's outcome as a
 * boolean through its own method. LoadInitData instead returns an awaitable task.
 */
using System.Threading.Tasks;

namespace PipeTracer.Interfaces
{
    public interface IUpdateDb
    {
        void UpdateDatabase(IUpdateDbListener listener);
        void RestoreDatabase(IUpdateDbListener listener);
        Task LoadInitData();
    }


    public interface IUpdateDbListener
    {
        void SetUpdateDbResult(bool result);
        void SetRestoreDbResult(bool result);
    }
}
