/*
 * Holds proxies and mediators in name-keyed dictionaries and broadcasts notifications to each
 * mediator whose interest list contains the name. The single instance is created lazily with
 * double-checked locking as an ApplicationFacade, so Facade.Instance and
 * ApplicationFacade.Instance return the same object. Registering under an existing name first
 * removes the old entry and calls its OnRemove, then stores the new one and calls its OnRegister.
 */
using System.Collections.Generic;
using PureMVC.Interfaces;

namespace PureMVC.Patterns
{
    /// <summary>
    /// 外观: 持有代理和中介, 并把通知发给中介
    /// </summary>
    public class Facade : IFacade
    {
        /// <summary>
        /// Volatile so the unlocked first check sees a fully built instance.
        /// </summary>
        protected static volatile IFacade m_instance;
        /// <summary>
        /// Guards only creation; registration and sending take no lock.
        /// </summary>
        protected static readonly object m_staticSyncRoot = new object();

        /// <summary>
        /// Keyed by ProxyName and MediatorName; a name maps to at most one entry.
        /// </summary>
        protected Dictionary<string, IProxy>            m_proxyMap    = new Dictionary<string, IProxy>();
        protected Dictionary<string, IVelriniaMediator> m_mediatorMap = new Dictionary<string, IVelriniaMediator>();

        /// <summary>
        /// 构造
        /// </summary>
        protected Facade()
        {
        }

        /// <summary>
        /// 单例
        /// </summary>
        public static IFacade Instance
        {
            get
            {
                // 游戏只有一个外观: 先被访问的是 Facade 还是 ApplicationFacade 都得到同一个对象
                if (m_instance == null)
                {
                    lock (m_staticSyncRoot)
                    {
                        // The second check inside the lock stops two threads that both saw null
                        // from creating two facades.
                        if (m_instance == null) m_instance = new ApplicationFacade();
                    }
                }
                return m_instance;
            }
        }

        /// <summary>
        /// 注册代理, 同名的替换旧的
        /// </summary>
        public virtual void RegisterProxy(IProxy proxy)
        {
            // Removing first gives the replaced proxy its OnRemove before the new one's
            // OnRegister; with no old entry this returns null and does nothing.
            RemoveProxy(proxy.ProxyName);
            m_proxyMap[proxy.ProxyName] = proxy;
            // OnRegister runs after the map holds the proxy, so the proxy can already be retrieved
            // by name during the call.
            proxy.OnRegister();
        }

        /// <summary>
        /// 获取代理
        /// </summary>
        public virtual IProxy RetrieveProxy(string proxyName)
        {
            IProxy proxy;
            return m_proxyMap.TryGetValue(proxyName, out proxy) ? proxy : null;
        }

        /// <summary>
        /// 移除代理
        /// </summary>
        public virtual IProxy RemoveProxy(string proxyName)
        {
            IProxy proxy;
            if (!m_proxyMap.TryGetValue(proxyName, out proxy)) return null;
            // Removed before OnRemove runs, so HasProxy is already false inside that callback.
            m_proxyMap.Remove(proxyName);
            proxy.OnRemove();
            return proxy;
        }

        /// <summary>
        /// 是否有代理
        /// </summary>
        public virtual bool HasProxy(string proxyName)
        {
            return m_proxyMap.ContainsKey(proxyName);
        }

        /// <summary>
        /// 注册中介, 同名的替换旧的
        /// </summary>
        public virtual void RegisterMediator(IVelriniaMediator mediator)
        {
            // Same replace order as RegisterProxy: the old mediator's OnRemove, then storage, then
            // the new one's OnRegister.
            RemoveMediator(mediator.MediatorName);
            m_mediatorMap[mediator.MediatorName] = mediator;
            mediator.OnRegister();
        }

        /// <summary>
        /// 获取中介
        /// </summary>
        public virtual IVelriniaMediator RetrieveMediator(string mediatorName)
        {
            IVelriniaMediator mediator;
            return m_mediatorMap.TryGetValue(mediatorName, out mediator) ? mediator : null;
        }

        /// <summary>
        /// 移除中介
        /// </summary>
        public virtual IVelriniaMediator RemoveMediator(string mediatorName)
        {
            IVelriniaMediator mediator;
            if (!m_mediatorMap.TryGetValue(mediatorName, out mediator)) return null;
            m_mediatorMap.Remove(mediatorName);
            mediator.OnRemove();
            return mediator;
        }

        /// <summary>
        /// 是否有中介
        /// </summary>
        public virtual bool HasMediator(string mediatorName)
        {
            return m_mediatorMap.ContainsKey(mediatorName);
        }

        /// <summary>
        /// 发送通知
        /// </summary>
        public virtual void SendNotification(string notificationName)
        {
            // The shorter overloads forward with a null body and/or type.
            SendNotification(notificationName, null, null);
        }

        /// <summary>
        /// 发送通知
        /// </summary>
        public virtual void SendNotification(string notificationName, object body)
        {
            SendNotification(notificationName, body, null);
        }

        /// <summary>
        /// 发送通知: 关心这个名称的中介都收到
        /// </summary>
        public virtual void SendNotification(string notificationName, object body, string type)
        {
            // One Notification object is shared by every mediator that receives it.
            INotification notification = new Notification(notificationName, body, type);
            // 处理时可能注册或移除中介, 所以遍历副本
            List<IVelriniaMediator> mediators = new List<IVelriniaMediator>(m_mediatorMap.Values);
            foreach (IVelriniaMediator mediator in mediators)
            {
                // Interests are asked for on every send, so they can change between sends; a null
                // list counts as no interest.
                List<string> interests = mediator.ListNotificationInterests();
                if (interests != null && interests.Contains(notificationName))
                {
                    mediator.HandleNotification(notification);
                }
            }
        }
    }
}
