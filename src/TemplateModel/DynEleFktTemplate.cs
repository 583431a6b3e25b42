using System;
using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Represents a dynamic linking to a SCADA function.
    /// <para>Represents eine dynamische Verknüpfung zu einer SCADA-Funktion.</para>
    /// </summary>
    [DebuggerDisplay("ProjectFunction = {ProjectFunction}, Name = {Name}")]
    public class DynEleFktTemplate : Template
    {
        /// <summary>
        /// ProjectFunction is declared in the constructor so that the property exists before the
        /// accessors are first used.
        /// </summary>
        public DynEleFktTemplate()
        {
            DeclareProperty<String>("ProjectFunction");
        }

        public String ProjectFunction
        {
            get
            {
                // Returns null when no function name has been set.
                return GetProperty<String>("ProjectFunction", default(String));
            }

            set
            {
                SetPropertyValue<String>("ProjectFunction", value);
            }
        }
    }
}
