using System.Collections.Generic;
using PureMVC.Patterns;
using XLua;

namespace PureMVC.Interfaces
{
    /// <summary>
    /// The interface definition for a PureMVC Mediator.
    /// </summary>
    [CSharpCallLua]
    public interface IMediator
    {
        /// <summary>
        /// The name of this <c>IMediator</c>.
        /// </summary>
        string MediatorName { get; }

        /// <summary>
        /// the <c>ViewComponent</c> this <c>IMediator</c> is
        /// handling.
        /// </summary>
        object ViewComponent { get; set; }

        /// <summary>
        /// List <c>INotification</c> names this
        /// <c>IMediator</c> is interested in
        /// being notified of.
        /// </summary>
        IList<string> ListNotificationInterests();

        /// <summary>
        /// Handle an <c>INotification</c>.
        /// </summary>
        void HandleNotification(INotification notification);

        /// <summary>
        /// Called by the View when the Mediator is registered
        /// </summary>
        void OnRegister();

        /// <summary>
        /// Called by the View when the Mediator is removed
        /// </summary>
        void OnRemove();
    }
}
