/*
 * Holds one named piece of model data and inherits notification sending from Notifier. A null name
 * falls back to NAME. Data is stored only when it is non-null, so otherwise m_data stays null and
 * can be set later through Data. OnRegister and OnRemove are empty hooks for subclasses.
 */
using PureMVC.Interfaces;
using PureMVC.Patterns;
using System;

namespace PureMVC.Patterns
{
    /// <summary>
    /// 模型代理类
    /// </summary>
    public class Proxy : Notifier, IProxy
    {
        /// <summary>
        /// Because NAME is static and not readonly, assigning it changes the fallback name used by
        /// every later construction.
        /// </summary>
        public static string NAME                                                  = "Proxy";

        protected string         m_proxyName;
        protected object         m_data;

        /// <summary>
        /// 构造
        /// </summary>
        public Proxy()
            : this(NAME, null)
        {
        }

        /// <summary>
        /// 构造
        /// </summary>
        public Proxy(string proxyName)
            : this(proxyName, null)
        {
        }

        /// <summary>
        /// 构造
        /// </summary>
        public Proxy(string proxyName, System.Object data)
        {
            m_proxyName = (proxyName != null) ? proxyName : NAME;
            
            if ( data != null )
            {
                m_data = data;
            }
        }

        /// <summary>
        /// 注册时回调
        /// </summary>
        public virtual void OnRegister()
        {
        }

        /// <summary>
        /// 移除时回调
        /// </summary>
        public virtual void OnRemove()
        {
        }

        /// <summary>
        /// 名称
        /// </summary>
        public virtual string ProxyName
        {
            get { return m_proxyName; }
        }

        /// <summary>
        /// 数据
        /// </summary>
        public virtual object Data
        {
            get { return m_data; }
            set { m_data = value; }
        }
    }
}
