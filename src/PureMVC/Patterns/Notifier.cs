/*
 * Gives subclasses a shared way to broadcast notifications. Every SendNotification overload
 * forwards its name, optional body and type to the Facade singleton captured when the object is
 * constructed. Subclasses reach the same facade through the protected Facade property.
 */
using PureMVC.Interfaces;
using PureMVC.Patterns;

namespace PureMVC.Patterns
{
    /// <summary> 
    ///	通知集合
    /// </summary>
    public class Notifier : INotifier
    {
        /// <summary>
        /// 外观对象
        /// </summary>
        private IFacade m_facade = Patterns.Facade.Instance;

        /// <summary> 
        /// 构造
        /// </summary>
        public Notifier()
        {
        }

        /// <summary>
        /// 发送通知
        /// </summary>
        public virtual void SendNotification(string notificationName)
        {
            m_facade.SendNotification(notificationName);
        }

        /// <summary>
        /// 发送通知
        /// </summary>
        public virtual void SendNotification(string notificationName, object body)
        {
            m_facade.SendNotification(notificationName, body);
        }

        /// <summary>
        /// 发送通知
        /// </summary>
        public virtual void SendNotification(string notificationName, object body, string type)
        {
            m_facade.SendNotification(notificationName, body, type);
        }

        /// <summary>
        /// 外观模型
        /// </summary>
        protected IFacade Facade
        {
            // Returns the instance captured at construction, not a fresh read of Facade.Instance.
            get { return m_facade; }
        }
    }
}
