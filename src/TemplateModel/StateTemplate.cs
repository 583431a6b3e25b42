/*
 * Describes one state of a combined element as six typed keys registered in the constructor
 * through DeclareProperty on Template. Each key is read and written by a property with the same
 * string literal. CombinedElementTemplate holds these objects in its States array entry.
 */
using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// The template of the state of combined element.
    /// <para>Шаблон состояния комбинированного элемента.</para>
    /// </summary>
    [DebuggerDisplay("Value = {Value}")]
    public class StateTemplate : Template
    {
        /// <summary>
        /// Registers all six keys so that every accessor below finds an entry of the matching type.
        /// </summary>
        public StateTemplate()
        {
            // Value and ValueMask are both 64-bit long entries, stored independently; no masking
            // is done in this class.
            DeclareProperty<long>("Value");
            DeclareProperty<long>("ValueMask");
            DeclareProperty<string>("TextOrBitmap");
            DeclareProperty<ColorRefTemplate>("Color");
            DeclareProperty<ColorRefTemplate>("BkColor");
            // Nests a whole EmbeddedElementTemplate as a single property value.
            DeclareProperty<EmbeddedElementTemplate>("Symbol");
        }


        #region Design

        /// <summary>
        /// Read and written as a long under "Value", the same key the DebuggerDisplay attribute
        /// shows.
        /// </summary>
        public long Value
        {
            get { return GetProperty<long>("Value"); }
            set { SetPropertyValue("Value", value); }
        }

        public long ValueMask
        {
            get { return GetProperty<long>("ValueMask"); }
            set { SetPropertyValue("ValueMask", value); }
        }

        public string TextOrBitmap
        {
            get { return GetProperty<string>("TextOrBitmap"); }
            set { SetPropertyValue("TextOrBitmap", value); }
        }

        public ColorRefTemplate Color
        {
            get { return GetProperty<ColorRefTemplate>("Color"); }
            set { SetPropertyValue("Color", value); }
        }

        public ColorRefTemplate BkColor
        {
            get { return GetProperty<ColorRefTemplate>("BkColor"); }
            set { SetPropertyValue("BkColor", value); }
        }

        /// <summary>
        /// Returns or stores the nested EmbeddedElementTemplate under "Symbol", with the type
        /// registered in the constructor.
        /// </summary>
        public EmbeddedElementTemplate Symbol
        {
            get { return GetProperty<EmbeddedElementTemplate>("Symbol"); }
            set { SetPropertyValue("Symbol", value); }
        }

        #endregion
    }
}
