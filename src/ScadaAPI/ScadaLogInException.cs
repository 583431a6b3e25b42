/*
 * Exception type derived from UserException, with the usual constructors for no arguments, a
 * message, a message with an inner exception, and serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Scada.WebEngine.Data.ScadaAPI
{
    [Serializable]
    public class ScadaLogInException : UserException
    {
        //
        // For guidelines regarding the creation of new exception types, see
        //    https://msdn.microsoft.com/library/71b1fe80-a05a-4ee4-8c41-5d31e1342a0a
        // and
        //    https://msdn.microsoft.com/library/8b45bd56-3a0c-47be-ba24-7c093eb2f776
        //

        public ScadaLogInException()
        {
        }

        public ScadaLogInException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Keeps the causing exception as InnerException, so the original failure stays available
        /// to whoever catches this one.
        /// </summary>
        public ScadaLogInException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Used when a serialized instance is rebuilt. It only forwards info and context to the
        /// base.
        /// </summary>
        protected ScadaLogInException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
