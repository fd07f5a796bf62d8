namespace WebInfo
{
    using System.Threading;

    internal static class CoreWriter
    {
        /// <summary>
        /// A mutex named after this assembly, shared by every running copy of the program.
        /// </summary>
        internal static readonly Mutex SingleInstanceMutex = new Mutex(false, typeof(CoreWriter).Assembly.GetName().Name);
    }
}
