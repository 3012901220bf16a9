/*
 * Makes a queue-backed context current, runs the action, then runs each callback posted to the
 * queue on this thread until no started operation is pending, and restores the previous context.
 * Async void methods register with the current context and resume and report exceptions through
 * Post, so all of it ends up in this queue.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace ResumeBuilderApp.Tests
{
    /// <summary>
    /// Runs an action on a context that waits until every async void method it started has
    /// finished, and rethrows what they throw.
    /// </summary>
    internal static class AsyncVoid
    {
        public static void Run(Action action)
        {
            var previous = SynchronizationContext.Current;
            var context = new PumpingContext();
            SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                // The run counts as one operation until the action returns, so the queue cannot be
                // completed early; e.g. one pending async void makes the count 2, then 1 after the
                // action, then 0 when it ends.
                context.OperationStarted();
                action();
                context.OperationCompleted();
                context.RunUntilDone();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        class PumpingContext : SynchronizationContext
        {
            readonly BlockingCollection<(SendOrPostCallback, object)> queue = new BlockingCollection<(SendOrPostCallback, object)>();
            int operations;

            public override void Post(SendOrPostCallback callback, object state) => queue.Add((callback, state));

            public override void OperationStarted() => Interlocked.Increment(ref operations);

            public override void OperationCompleted()
            {
                if (Interlocked.Decrement(ref operations) == 0)
                    queue.CompleteAdding();
            }

            public void RunUntilDone()
            {
                // An exception thrown by a callback leaves Run from here, and the finally block
                // still restores the previous context.
                foreach (var (callback, state) in queue.GetConsumingEnumerable())
                    callback(state);
            }
        }
    }
}
