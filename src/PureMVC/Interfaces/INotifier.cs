namespace PureMVC.Interfaces
{
    /// <summary>
    /// The interface definition for a PureMVC Notifier.
    /// </summary>
    public interface INotifier
    {
        /// <summary>
        /// Send a <c>INotification</c>.
        /// </summary>
        void SendNotification(string notificationName);

        /// <summary>
        /// Send a <c>INotification</c> with a body.
        /// </summary>
        void SendNotification(string notificationName, object body);

        /// <summary>
        /// Send a <c>INotification</c> with a body and a type.
        /// </summary>
        void SendNotification(string notificationName, object body, string type);
    }
}
