/*
 * Runs queued work on one background thread. AddEvent enqueues an event with its callback under a
 * lock and pulses the worker, which waits while the queue is empty, then dequeues in order and
 * dispatches by key. Only the "UpdateDownload" key does anything: it downloads a URL to a file
 * synchronously, writes progress to ProgressValue, then calls the callback on the worker thread.
 * OnDestroy clears the running flag and pulses, so a waiting worker returns.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using UnityEngine;

public class ThreadEvent
{
    public string Key;
    /// <summary>
    /// For UpdateDownload, index 0 is the URL and index 1 the target file path, both read with
    /// ToString.
    /// </summary>
    public List<object> evParams = new List<object>();
}

public class NotiData
{
    public string evName;
    public object evParam;

    public NotiData(string name, object param)
    {
        this.evName = name;
        this.evParam = param;
    }
}

/// <summary>
/// 线程管理器：事件按顺序在工作线程执行，回调也在工作线程
/// </summary>
public class ThreadManager : MonoBehaviour
{
    private Thread thread;
    /// <summary>
    /// Callback of the event being handled; the worker sets it before dispatch and OnDownloadFile
    /// reads it.
    /// </summary>
    private Action<NotiData> func;
    private bool running;

    /// <summary>
    /// Runs from 0 to 1 and is written on the worker thread: at download start, on progress events
    /// and at the end.
    /// </summary>
    public float ProgressValue;

    readonly object m_lockObj = new object();
    Queue<KeyValuePair<ThreadEvent, Action<NotiData>>> events = new Queue<KeyValuePair<ThreadEvent, Action<NotiData>>>();

    void Awake()
    {
        running = true;
        thread = new Thread(OnUpdate);
        thread.IsBackground = true;
        thread.Start();
    }

    /// <summary>
    /// 添加到事件队列
    /// </summary>
    public void AddEvent(ThreadEvent ev, Action<NotiData> func)
    {
        lock (m_lockObj)
        {
            events.Enqueue(new KeyValuePair<ThreadEvent, Action<NotiData>>(ev, func));
            // Wakes the worker if it is blocked in Monitor.Wait.
            Monitor.Pulse(m_lockObj);
        }
    }

    void OnUpdate()
    {
        while (true)
        {
            KeyValuePair<ThreadEvent, Action<NotiData>> item;
            lock (m_lockObj)
            {
                // The condition is checked again after each wake, so a pulse with nothing queued
                // puts the worker back to sleep.
                while (running && events.Count == 0)
                {
                    Monitor.Wait(m_lockObj);
                }
                // Shutdown takes priority over queued events; any left in the queue are never run.
                if (!running) return;
                item = events.Dequeue();
            }
            this.func = item.Value;
            try
            {
                switch (item.Key.Key)
                {
                    case "UpdateDownload":    //下载文件
                        OnDownloadFile(item.Key.evParams);
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and the loop goes on; that event's callback is not called.
                Debug.LogError(ex.Message);
            }
        }
    }

    /// <summary>
    /// 下载文件
    /// </summary>
    void OnDownloadFile(List<object> evParams)
    {
        string url = evParams[0].ToString();
        string file = evParams[1].ToString();
        ProgressValue = 0;

        using (WebClient client = new WebClient())
        {
            client.DownloadProgressChanged += ProgressChanged;
            // Blocks the worker until the file is written, so events run strictly one at a time.
            client.DownloadFileTaskAsync(new Uri(url), file).GetAwaiter().GetResult();
        }
        ProgressValue = 1;
        if (func != null) func(new NotiData("UpdateDownload", file));
    }

    private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
    {
        // ProgressPercentage runs from 0 to 100; for example 45 becomes 0.45.
        ProgressValue = e.ProgressPercentage / 100f;
    }

    void OnDestroy()
    {
        lock (m_lockObj)
        {
            running = false;
            Monitor.Pulse(m_lockObj);
        }
    }
}
