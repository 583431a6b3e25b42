/*
 * Holds a variable's name and value, with an optional status and timestamp. All four properties
 * have private setters, so they are fixed once the constructor has run.
 */
using System;

namespace Scada.WebEngine.Data.ScadaAPI
{
    public class Variable : IVariable
    {
        public Variable(string name, object value, ulong status, DateTime timestamp)
        {
            Name = name;
            Value = value;
            Status = status;
            Timestamp = timestamp;
        }

        /// <summary>
        /// Leaves Status at 0 and Timestamp at default(DateTime), which is DateTime.MinValue.
        /// </summary>
        public Variable(string name, object value)
        {
            Name = name;
            Value = value;
        }

        #region Implementation of IVariable

        public string Name { get; private set; }

        public object Value { get; private set; }

        public ulong Status { get; private set; }

        public DateTime Timestamp { get; private set; }

        #endregion
    }
}
