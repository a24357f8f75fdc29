using PureMVC.Patterns;
using XLua;

namespace PureMVC.Interfaces
{
    /// <summary>
    /// The base interface for Proxies that hold
    /// references to Model objects.
    /// </summary>
    [CSharpCallLua]
    public interface IProxy
    {
        /// <summary>
        /// the name of this <c>IProxy</c> instance.
        /// </summary>
        string ProxyName { get; }

        /// <summary>
        /// get or set the data object
        /// </summary>
        object Data { get; set; }

        /// <summary>
        /// Called by the <c>Model</c> when the <c>Proxy</c>
        /// is registered
        /// </summary>
        void OnRegister();

        /// <summary>
        /// Called by the <c>Model</c> when the <c>Proxy</c>
        /// is removed
        /// </summary>
        void OnRemove();
    }
}
