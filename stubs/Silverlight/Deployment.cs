// Stand-in for Silverlight's Deployment and its UI-thread Dispatcher. RunUntilIdle is the host's part:
// it runs queued work on the calling thread until nothing is queued and no asynchronous operation is outstanding.
using System.Collections.Generic;
using System.Threading;
using System.Windows.Threading;

namespace System.Windows
{
    public sealed class Deployment
    {
        public static Deployment Current { get; } = new Deployment();

        public Dispatcher Dispatcher { get; } = new Dispatcher();
    }
}

namespace System.Windows.Threading
{
    public sealed class Dispatcher
    {
        private readonly Queue<Action> _queue = new Queue<Action>();

        private int _outstanding;

        /// <summary>
        /// BeginInvoke returns nothing in this stub, unlike Silverlight's, which returns a
        /// DispatcherOperation for the queued call.
        /// </summary>
        public void BeginInvoke(Action action)
        {
            lock (this._queue)
            {
                this._queue.Enqueue(action);
                Monitor.Pulse(this._queue);
            }
        }

        public void RunUntilIdle()
        {
            SynchronizationContext previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(this));
            try
            {
                for (Action next = this.Next(); next != null; next = this.Next())
                {
                    try
                    {
                        next();
                    }
                    catch (Exception exception)
                    {
                        if (Application.Current?.ReportUnhandledException(exception) != true)
                        {
                            throw;
                        }
                    }
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        private Action Next()
        {
            lock (this._queue)
            {
                while (this._queue.Count == 0 && this._outstanding > 0)
                {
                    Monitor.Wait(this._queue);
                }
                return this._queue.Count == 0 ? null : this._queue.Dequeue();
            }
        }

        private void Count(int change)
        {
            lock (this._queue)
            {
                this._outstanding += change;
                Monitor.Pulse(this._queue);
            }
        }

        // Brings asynchronous completions back to the dispatcher and counts the operations still running.
        private sealed class DispatcherSynchronizationContext : SynchronizationContext
        {
            private readonly Dispatcher _dispatcher;

            public DispatcherSynchronizationContext(Dispatcher dispatcher)
            {
                this._dispatcher = dispatcher;
            }

            public override void Post(SendOrPostCallback callback, object state) => this._dispatcher.BeginInvoke(() => callback(state));

            public override void OperationStarted() => this._dispatcher.Count(1);

            public override void OperationCompleted() => this._dispatcher.Count(-1);
        }
    }
}
