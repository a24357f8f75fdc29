namespace PureMVC.Interfaces
{
    /// <summary>
    /// The interface definition for a PureMVC Facade: it holds the
    /// Proxies and Mediators and sends Notifications to the Mediators.
    /// </summary>
    public interface IFacade : INotifier
    {
        /// <summary>
        /// Register an <c>IProxy</c> by its name.
        /// </summary>
        void RegisterProxy(IProxy proxy);

        /// <summary>
        /// Retrieve an <c>IProxy</c> by name.
        /// </summary>
        IProxy RetrieveProxy(string proxyName);

        /// <summary>
        /// Remove an <c>IProxy</c> by name.
        /// </summary>
        /// <returns>The removed <c>IProxy</c>, or null.</returns>
        IProxy RemoveProxy(string proxyName);

        /// <summary>
        /// Check if a Proxy is registered.
        /// </summary>
        bool HasProxy(string proxyName);

        /// <summary>
        /// Register an <c>IVelriniaMediator</c> by its name.
        /// </summary>
        void RegisterMediator(IVelriniaMediator mediator);

        /// <summary>
        /// Retrieve an <c>IVelriniaMediator</c> by name.
        /// </summary>
        IVelriniaMediator RetrieveMediator(string mediatorName);

        /// <summary>
        /// Remove an <c>IVelriniaMediator</c> by name.
        /// </summary>
        /// <returns>The removed <c>IVelriniaMediator</c>, or null.</returns>
        IVelriniaMediator RemoveMediator(string mediatorName);

        /// <summary>
        /// Check if a Mediator is registered.
        /// </summary>
        bool HasMediator(string mediatorName);
    }
}
