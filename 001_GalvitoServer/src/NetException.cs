/*
 * An application exception for network failures. Its constructors give a default message, take a
 * message, or wrap an inner exception.
 */
using Galvito.Core.Util;
using System;

namespace Galvito.Server
{
    [global::System.Serializable]
    public class NetException : ApplicationException
    {
        public NetException()
            : this(DefaultValues.GP)
        {
        }
        public NetException(string message) : base(message) { }
        /// <summary>
        /// Copies the inner exception's message; a null innerException throws
        /// NullReferenceException before the base constructor runs.
        /// </summary>
        public NetException(Exception innerException) : this(innerException.Message, innerException) { }
        public NetException(string message, Exception innerException) : base(message, innerException) { }
    }
}
