namespace App
{
    using System;

    internal static class ClockText
    {
        internal static string FormatDate(DateTime date)
        {
            // Uses the current culture's long date pattern, so the text differs by locale.
            return date.ToLongDateString();
        }
    }
}
