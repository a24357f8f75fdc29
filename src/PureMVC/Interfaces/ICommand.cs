/*
 * Declares a command contract whose single method acts on a received INotification.
 */
namespace PureMVC.Interfaces
{
    public interface ICommand
    {
        void Execute(INotification notification);
    }
}
