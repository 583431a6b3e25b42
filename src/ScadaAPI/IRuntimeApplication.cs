/*
 * Runtime contract covering bulk advising and unadvising of variables, a VariableBulkChange event
 * carrying an IVariable, value writes, salt and user-level calls, and alarm and event lists. The
 * list methods take the concrete QueryFilter, not IQueryFilter.
 */
using Scada.WebEngine.Data.InstanceModel;
using System;
using System.Collections.Generic;

namespace Scada.WebEngine.Data.ScadaAPI
{
    public interface IRuntimeApplication
    {
        event EventHandler Closing;
        event EventHandler<IVariable> VariableBulkChange;

        void BulkAdviseVariables(IEnumerable<string> variables);
        void UnadviseVariables();

        void SetValue(string variableName, Object value);
        void Disconnect();
        string GenerateNewSalt();
        bool CheckUserLevel(ushort level);

        IEnumerable<IAlarm> GetAlarmList(QueryFilter filter);
        IEnumerable<IEvent> GetEventList(QueryFilter filter);
    }
}
