/*
 * Pairs a message code with its format arguments so validation messages can be held back and
 * posted to the message sink later; the args array is stored as given.
 */
using System.Diagnostics;

namespace Scada.WebEngine.Data.Serializer
{
    [DebuggerDisplay("MessageCode = {MessageCode}")]
    internal class ValidationMessage
    {
        #region Constructor

        internal ValidationMessage(string messageCode, object[] args)
        {
            MessageCode = messageCode;
            Args = args;
        }

        #endregion Constructor

        #region Public Properties

        public string MessageCode { get; }

        public object[] Args { get; }

        #endregion Public Properties
    }
}
