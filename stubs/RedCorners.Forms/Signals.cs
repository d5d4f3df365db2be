// Stand-in for RedCorners' task states and signals: TaskStatuses is the state a page model's task is in; a
// signal is sent through Forms' MessagingCenter under its name (a subscriber listens with
// MessagingCenter.Subscribe<object>(..., signal.ToString(), ...), or <object, T> for one with an argument).
using Xamarin.Forms;

namespace RedCorners.Models
{
    public enum TaskStatuses { Idle, Error, Finished }
}

namespace RedCorners.Forms
{
    public enum Signals { QueueSuccess, Success, Normal }

    public static class MessagingExtensions
    {
        static readonly object sender = new object();

        public static void Signal(Signals signal)
        {
            MessagingCenter.Send(sender, signal.ToString());
        }

        public static void Signal<T>(Signals signal, T argument)
        {
            MessagingCenter.Send(sender, signal.ToString(), argument);
        }
    }
}

// Files import these namespaces and use nothing from them; these internal types only make them exist.
namespace RedCorners
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace RedCorners.Forms.ContentPageModels
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace RedCorners.Essential.Repository
{
    internal static class NamespacePlaceholder
    {
    }
}
