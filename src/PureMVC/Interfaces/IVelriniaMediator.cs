using System.Collections.Generic;
using PureMVC.Patterns;
using XLua;

namespace PureMVC.Interfaces
{
    /// <summary>
    /// An interface for defining Mediators that mediate
    /// between a <c>Velrinia</c> and other Actors.
    /// </summary>
    [CSharpCallLua]
    public interface IVelriniaMediator
    {
        /// <summary>
        /// The name of this <c>IVelriniaMediator</c>.
        /// </summary>
        string MediatorName { get; }

        /// <summary>
        /// the <c>ViewComponent</c> this <c>IVelriniaMediator</c> is
        /// handling.
        /// </summary>
        /// <remarks>
        /// Generally you will want to cast the <c>ViewComponent</c> to it's actual
        /// type in your concrete classes.
        /// </remarks>
        object ViewComponent { get; set; }

        /// <summary>
        /// List <c>INotification</c> names this
        /// <c>IVelriniaMediator</c> is interested in
        /// being notified of.
        /// </summary>
        /// <returns>The interested notification names.</returns>
        List<string> ListNotificationInterests();

        /// <summary>
        /// Handle an <c>INotification</c> this
        /// <c>IVelriniaMediator</c> is interested in.
        /// </summary>
        /// <param name="notification">The<c>Notification</c> to handle.</param>
        void HandleNotification(INotification notification);

        /// <summary>
        /// Called by the parent Velrinia when an
        /// <c>IVelriniaMediator</c> is registered
        /// </summary>
        void OnRegister();

        /// <summary>
        /// Called by the parent Velrinia when an
        /// <c>IVelriniaMediator</c> is removed
        /// </summary>
        void OnRemove();
    }
}
