/*
 * Exception type derived from UserException. WorkspaceContext.Load throws it for a missing
 * workspace file or a wrong file version.
 */
using System;
using System.Runtime.Serialization;

namespace Scada.WebEngine.Data.MetadataFormat
{
    [Serializable]
    public class WorkspaceException : UserException
    {
        //
        // For guidelines regarding the creation of new exception types, see
        //    https://msdn.microsoft.com/library/71b1fe80-a05a-4ee4-8c41-5d31e1342a0a
        // and
        //    https://msdn.microsoft.com/library/8b45bd56-3a0c-47be-ba24-7c093eb2f776
        //

        public WorkspaceException()
        {
        }

        public WorkspaceException(string message)
            : base(message)
        {
        }

        public WorkspaceException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Serialization constructor for the Serializable pattern. It forwards info and context to
        /// the base so an instance can be rebuilt.
        /// </summary>
        protected WorkspaceException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
