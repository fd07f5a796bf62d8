namespace App
{
    using AxGrFingerXLib;

    internal interface IReaderSource
    {
        AxGrFingerXCtrl Source { get; }
    }

    /// <summary>
    /// Owns the fingerprint reader's control.
    /// </summary>
    internal sealed class ReaderService : IReaderSource
    {
        private readonly AxGrFingerXCtrl source = new AxGrFingerXCtrl();

        AxGrFingerXCtrl IReaderSource.Source
        {
            get { return source; }
        }
    }

    /// <summary>
    /// Watches the reader that a service hands it; the form hosts that reader.
    /// </summary>
    internal sealed class ReaderMonitor
    {
        internal ReaderMonitor(AxGrFingerXCtrl reader)
        {
            Reader = reader;
        }

        internal AxGrFingerXCtrl Reader { get; private set; }
    }
}
