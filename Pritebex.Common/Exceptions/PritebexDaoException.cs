/*
 * A distinct Exception subclass, so catch blocks can tell these failures apart from others.
 */
using System;

namespace Pritebex.Common.Exceptions
{
    public class PritebexDaoException : Exception
    {
        public PritebexDaoException(string missatge) : base(missatge) { }

        /// <summary>
        /// Keeps the caught exception as InnerException so its stack trace survives.
        /// </summary>
        public PritebexDaoException(string missatge, Exception innerException) : base(missatge, innerException) { }

    }
}
