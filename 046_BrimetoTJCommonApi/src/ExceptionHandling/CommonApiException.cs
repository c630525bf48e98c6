/*
 * Exception that can carry a CommonApiError code. CommonApiThrowHelper creates these with the code
 * appended to the message, and FunctionCall rethrows them unchanged while wrapping any other
 * exception.
 */
using System;

namespace Brimeto.TJ.CommonApi.ExceptionHandling
{
    [Serializable]
    public class CommonApiException : Exception
    {
        /// <summary>
        /// Stays Unspecified (the enum's zero value) for every constructor that takes no error
        /// code.
        /// </summary>
        public CommonApiError CommonApiError { get; private set; }
        public CommonApiException() { }

        public CommonApiException(string message) : base(message)
        {
        }

        public CommonApiException(string message, Exception inner) : base(message, inner) { }

        public CommonApiException(string message, CommonApiError commonApiError) : base(message)
        {
            CommonApiError = commonApiError;
        }

        public CommonApiException(string message, Exception innerException, CommonApiError commonApiError) : base(message, innerException)
        {
            CommonApiError = commonApiError;
        }

        protected CommonApiException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
