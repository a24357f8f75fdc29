/*
 * One-shot timers keyed to Unity's Time.time. AddTimer stores each callback with its due time, and
 * timers fire only when DoUpdate is called, which runs and drops every timer that is due. Init
 * discards pending timers, and DoFixUpdate does nothing.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Utils
{
    /// <summary>
    /// 定时器：到时（Time.time）后执行一次回调
    /// </summary>
    public class Timer
    {
        private static Timer instance;

        public static Timer Instance
        {
            get
            {
                if (instance == null) instance = new Timer();
                return instance;
            }
        }

        class TimerItem
        {
            public float time;
            public TimerCallBack callBack;
        }

        private List<TimerItem> timers = new List<TimerItem>();

        public void Init()
        {
            timers.Clear();
        }

        /// <summary>
        /// 添加定时器，delay秒后执行
        /// </summary>
        public void AddTimer(float delay, TimerCallBack callBack)
        {
            timers.Add(new TimerItem { time = Time.time + delay, callBack = callBack });
        }

        public void DoUpdate()
        {
            List<TimerItem> due = timers.FindAll(t => t.time <= Time.time);
            if (due.Count == 0) return;
            // Due items are removed before any callback runs. A callback that adds a timer, even
            // with delay 0, therefore puts it in the list, and it fires on a later DoUpdate rather
            // than this one.
            timers.RemoveAll(t => due.Contains(t));
            for (int i = 0; i < due.Count; i++)
            {
                due[i].callBack();
            }
        }

        public void DoFixUpdate()
        {
            //定时器在 DoUpdate 中处理
        }
    }
}
