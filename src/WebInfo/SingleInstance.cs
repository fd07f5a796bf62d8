namespace WebInfo
{
    using System.Threading;

    internal static class SingleInstance
    {
        /// <summary>
        /// A mutex named after this assembly, shared by every running copy of the program.
        /// </summary>
        internal static readonly Mutex Mutex = new Mutex(false, typeof(SingleInstance).Assembly.GetName().Name);
    }
}
