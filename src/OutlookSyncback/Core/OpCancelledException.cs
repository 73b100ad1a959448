namespace OutlookSyncback.Core
{
    using System;

    /// <summary>
    /// Thrown from the first cancellation check that sees a pending cancel, to unwind a run.
    /// </summary>
    internal class OpCancelledException : Exception
    {
        internal OpCancelledException() : base("The operation was cancelled.")
        {
        }
    }
}
