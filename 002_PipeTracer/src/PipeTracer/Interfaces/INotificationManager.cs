/*
 * Creates notifications with a title, text, two integer icon values and an id that defaults to 0,
 * and hides them by id.
 */
namespace PipeTracer.Interfaces
{
    public interface INotificationManager
    {
        void CreateNotification(string title, string message, int largeIcon, int smallIcon, int id = 0);
        void Hide(int id);
    }
}
