/*
 * Holds the name, body and type that Facade.SendNotification creates and passes to each interested
 * mediator. The three values are set once in the constructor and have no setters; they are read
 * only through the virtual getters.
 */
using PureMVC.Interfaces;

namespace PureMVC.Patterns
{
    /// <summary>
    /// 通知
    /// </summary>
    public class Notification : INotification
    {
        private string m_name;
        private object m_body;
        private string m_type;

        /// <summary>
        /// 构造
        /// </summary>
        public Notification(string name, object body, string type)
        {
            // Any of the three may be null; the shorter SendNotification overloads pass a null
            // body and type.
            m_name = name;
            m_body = body;
            m_type = type;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Name
        {
            get { return m_name; }
        }

        /// <summary>
        /// 内容
        /// </summary>
        public virtual object Body
        {
            get { return m_body; }
        }

        /// <summary>
        /// 类型
        /// </summary>
        public virtual string Type
        {
            get { return m_type; }
        }
    }
}
