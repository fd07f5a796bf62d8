namespace App
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading;

    internal static class SyncContextExtensions
    {
        /// <summary>
        /// Lets async code write "await context" to go on running on that context.
        /// </summary>
        internal static SyncContextAwaiter GetAwaiter(this SynchronizationContext context)
        {
            return new SyncContextAwaiter(context);
        }
    }

    /// <summary>
    /// Runs the continuation inline when already on the context, else posts it there.
    /// </summary>
    internal struct SyncContextAwaiter : INotifyCompletion
    {
        private readonly SynchronizationContext context;

        internal SyncContextAwaiter(SynchronizationContext context)
        {
            this.context = context;
        }

        public bool IsCompleted
        {
            get { return SynchronizationContext.Current == context; }
        }

        public void OnCompleted(Action continuation)
        {
            context.Post(state => ((Action)state)(), continuation);
        }

        public void GetResult()
        {
        }
    }
}
