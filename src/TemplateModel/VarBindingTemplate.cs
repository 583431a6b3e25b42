/*
 * Stores a single string property, ProjectVar, in the base Template property store; it is declared
 * in the constructor and accessed under that same key. StaticControlElementTemplate uses this type
 * for every one of its variable bindings.
 */
using System;
using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Represents a SCADA-variable binding.
    /// <para>Represents eine SCADA-Variablenbindung.</para>
    /// </summary>
    [DebuggerDisplay("ProjectVar = {ProjectVar}")]
    public class VarBindingTemplate : Template
    {
        public VarBindingTemplate()
        {
            DeclareProperty<String>("ProjectVar");
        }

        public String ProjectVar
        {
            get
            {
                return GetProperty<String>("ProjectVar", default(String));
            }

            set
            {
                SetPropertyValue<String>("ProjectVar", value);
            }
        }
    }
}
