namespace PureMVC.Interfaces
{
    /// <summary>
    /// The interface definition for a PureMVC Notification.
    /// </summary>
    public interface INotification
    {
        /// <summary>
        /// The name of the <c>INotification</c> instance.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The body of the <c>INotification</c> instance.
        /// </summary>
        object Body { get; }

        /// <summary>
        /// The type of the <c>INotification</c> instance.
        /// </summary>
        string Type { get; }
    }
}
