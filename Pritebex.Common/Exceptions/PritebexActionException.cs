/*
 * Exception type that carries a message and can wrap the exception that caused it.
 */
using System;

namespace Pritebex.Common.Exceptions
{
    public class PritebexActionException : Exception
    {
        public PritebexActionException(string missatge) : base(missatge) { }

        /// <summary>
        /// Passes innerException to the base, so the original failure stays reachable.
        /// </summary>
        public PritebexActionException(string missatge, Exception innerException) : base(missatge, innerException) { }
    }
}
