using System;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Expcetion indicating that the current value is not in the tolerance 
    /// of the exptected value.
    /// </summary>
    /// <seealso cref="Exception" />
    public class OutOfToleranceException : Exception
    {
        /// <summary>
        /// Carries only a message, with no expected or actual value, so callers must put those
        /// numbers into the text.
        /// </summary>
        public OutOfToleranceException(string message) : base(message)
        {
        }
    }
}
