using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Scada.WebEngine.Data
{
    /// <summary>
    /// Represents a common user exception
    /// </summary>
    [Serializable]
    public abstract class UserException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UserException()
        {   
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public UserException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public UserException(String message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected UserException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
