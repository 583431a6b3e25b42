/*
 * Query filter contract with three time setters (absolute range, relative seconds, all) plus
 * setters for names, identifications, groups, classes, areas, equipments and three Only switches.
 */
using System.Collections.Generic;

namespace Scada.WebEngine.Data.ScadaAPI
{
    public interface IQueryFilter
    {
        void SetTimeAbsolute(ulong start, ulong end);
        void SetTimeRelative(ulong seconds);
        void SetTimeAll();
        void SetVarNames(string value);
        void SetVarIdentifications(string value);
        /// <summary>
        /// Groups, classes and areas accept a string or an int sequence, while equipments accept a
        /// string or a string sequence.
        /// </summary>
        void SetEventGroups(string value);
        void SetEventGroups(IEnumerable<int> value);
        void SetEventClasses(string value);
        void SetEventClasses(IEnumerable<int> value);
        void SetEventAreas(string value);
        void SetEventAreas(IEnumerable<int> value);
        void SetEquipments(string value);
        void SetEquipments(IEnumerable<string> value);

        void SetOnlyActive(bool value);
        void SetOnlyCleared(bool value);
        void SetOnlyUnacknowledged(bool value);
    }
}
