/*
 * An exception whose Message returns its own stored text instead of the base message, so the
 * constructor used decides the text shown. When it wraps a PritebexDaoException, the DAO
 * exception's message replaces the one passed in.
 */
using System;

namespace Pritebex.Common.Exceptions
{
    public class PritebexBusinessException : Exception
    {
        private string missatge;

        public override string Message
        {
            get
            {
                return missatge;
            }
        }

        public PritebexBusinessException(string missatge)
            : base()
        {
            this.missatge = missatge;
        }

        public PritebexBusinessException(string missatge, Exception innerException)
            : base(missatge, innerException)
        {

            this.missatge = missatge;

            if (innerException is PritebexDaoException)
            {
                this.missatge = innerException.Message;
            }
        }

        /// <summary>
        /// This reads innerException.Message in the base call, so a null argument throws
        /// NullReferenceException before the body runs.
        /// </summary>
        public PritebexBusinessException(PritebexDaoException innerException)
            : base(innerException.Message, innerException)
        {
            missatge = innerException.Message;
        }
    }
}
