/*
 * Exception type carrying a message, optionally wrapping the underlying cause.
 */
using System;

namespace Pritebex.Common.Exceptions
{
    public class PritebexControllerException : Exception
    {
        public PritebexControllerException(string missatge) : base(missatge)
        {
        }

        /// <summary>
        /// Keeps the caught exception as InnerException so its stack trace is preserved.
        /// </summary>
        public PritebexControllerException(string missatge, Exception innerException) : base(missatge, innerException)
        {
        }
    }
}
