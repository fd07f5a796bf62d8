/*
 * Holds four strings fixed at construction and returns each unchanged through its own method;
 * SendAccessLog receives an instance as an object and passes the four values as its first format
 * arguments.
 */
namespace App
{
    /// <summary>
    /// One timed entry for the access log: a labelled start value and a labelled end value.
    /// </summary>
    internal sealed class TimedStatusPanel
    {
        private readonly string startValue;
        private readonly string startLabel;
        private readonly string endLabel;
        private readonly string endValue;

        /// <summary>
        /// The parameters are in the same order SendAccessLog formats them, so reordering them here
        /// reorders the sent text.
        /// </summary>
        internal TimedStatusPanel(string startValue, string startLabel, string endLabel, string endValue)
        {
            this.startValue = startValue;
            this.startLabel = startLabel;
            this.endLabel = endLabel;
            this.endValue = endValue;
        }

        internal string StartValue()
        {
            return startValue;
        }

        internal string StartLabel()
        {
            return startLabel;
        }

        internal string EndLabel()
        {
            return endLabel;
        }

        internal string EndValue()
        {
            return endValue;
        }
    }
}
