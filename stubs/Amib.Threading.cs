// Stand-in for SmartThreadPool (Amib.Threading, not served by any registry): a pool of worker
// threads that runs queued work items, higher priority first, and lets a queued item be cancelled.
namespace Amib.Threading
{
    using System;
    using System.Collections.Generic;
    using System.Threading;

    public enum WorkItemPriority
    {
        Lowest,
        BelowNormal,
        Normal,
        AboveNormal,
        Highest,
    }

    public interface IWorkItemResult
    {
        // True when the item will not run (or, already running, is marked cancelled); false once it has finished.
        bool Cancel(bool abortExecution);
    }

    public class SmartThreadPool
    {
        private const int MaxWorkerThreads = 25;
        private readonly Queue<WorkItem>[] m_queues = new Queue<WorkItem>[(int)WorkItemPriority.Highest + 1];
        private bool m_started;

        public SmartThreadPool()
        {
            for (int i = 0; i < m_queues.Length; i++)
                m_queues[i] = new Queue<WorkItem>();
            Start();
        }

        public void Start()
        {
            lock (m_queues)
            {
                if (m_started)
                    return;
                m_started = true;
            }
            for (int i = 0; i < MaxWorkerThreads; i++)
                new Thread(Work) { IsBackground = true, Name = "SmartThreadPool#" + i }.Start();
        }

        public IWorkItemResult QueueWorkItem(Action action, WorkItemPriority priority)
        {
            var item = new WorkItem(action);
            lock (m_queues)
            {
                m_queues[(int)priority].Enqueue(item);
                Monitor.Pulse(m_queues);
            }
            return item;
        }

        private void Work()
        {
            while (true)
            {
                WorkItem item = null;
                lock (m_queues)
                {
                    for (int i = m_queues.Length - 1; item == null; i--)
                    {
                        if (i < 0)
                        {
                            Monitor.Wait(m_queues);
                            i = m_queues.Length;
                        }
                        else if (m_queues[i].Count > 0)
                        {
                            item = m_queues[i].Dequeue();
                        }
                    }
                }
                item.Run();
            }
        }

        private class WorkItem : IWorkItemResult
        {
            private const int Queued = 0, Running = 1, Done = 2, Cancelled = 3;
            private readonly Action m_action;
            private int m_state;

            public WorkItem(Action action)
            {
                m_action = action;
            }

            public void Run()
            {
                if (Interlocked.CompareExchange(ref m_state, Running, Queued) != Queued)
                    return;
                try
                {
                    m_action();
                }
                catch (Exception)
                {
                    // As in SmartThreadPool, an exception ends only this work item.
                }
                Interlocked.CompareExchange(ref m_state, Done, Running);
            }

            // A running item cannot be aborted on this runtime; it is only marked cancelled.
            public bool Cancel(bool abortExecution)
            {
                if (Interlocked.CompareExchange(ref m_state, Cancelled, Queued) == Queued)
                    return true;
                return Interlocked.CompareExchange(ref m_state, Cancelled, Running) != Done;
            }
        }
    }
}
