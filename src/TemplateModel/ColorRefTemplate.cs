using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Represents the "ColorRef" template.
    /// </summary>
    [DebuggerDisplay("Color = {Color}, Opacity = {Opacity}, PaletteIndex = {PaletteIndex}")]
    public class ColorRefTemplate : Template
    {
        /// <summary>
        /// Clones the specified default template with the specified opacity.
        /// </summary>
        /// <param name="opacity"></param>
        /// <param name="automaticColorType"></param>
        /// <returns></returns>
        public ColorRefTemplate Clone(double opacity, AutomaticColorTypes automaticColorType)
        {
            // The copy keeps all other properties of the source template; only opacity and
            // automatic color type are overwritten.
            var t = Clone<ColorRefTemplate>(false, null);
            t.Opacity = opacity;
            t.AutomaticColor = automaticColorType;
            return t;
        }

        /// <summary>
        /// Construtor
        /// </summary>
        public ColorRefTemplate()
        {
            // Every property read or written below must be declared here under the same
            // TemplatePropertyNames key.
            DeclareProperty<string>(TemplatePropertyNames.Color);
            DeclareProperty<double>(TemplatePropertyNames.Opacity);
            DeclareProperty<int?>(TemplatePropertyNames.PaletteIndex);
            DeclareProperty<AutomaticColorTypes>(TemplatePropertyNames.AutomaticColor);
        }

        // Properties
        //--------------------------------------------------------------------------------------------

        /// <summary>
        /// Obtient ou définit la couleur.
        /// </summary>
        public string Color
        {
            // Null when no color is set.
            get { return GetProperty<string>(TemplatePropertyNames.Color, null); }
            set { SetPropertyValue<string>(TemplatePropertyNames.Color, value); }
        }

        /// <summary>
        /// Obtient ou définit l'opacité.
        /// </summary>
        public double Opacity
        {
            // Reads 0 when unset, which is a valid opacity value and cannot be told apart from an
            // explicit 0.
            get { return GetProperty<double>(TemplatePropertyNames.Opacity, 0); }
            set { SetPropertyValue<double>(TemplatePropertyNames.Opacity, value); }
        }

        /// <summary>
        /// Obtient ou définit l'index de la palette.
        /// </summary>
        public int? PaletteIndex
        {
            // Null means no palette entry is referenced.
            get { return GetProperty<int?>(TemplatePropertyNames.PaletteIndex, null); }
            set { SetPropertyValue<int?>(TemplatePropertyNames.PaletteIndex, value); }
        }

        /// <summary>
        /// Obtient ou définit le type de couleur automatique.
        /// </summary>
        public AutomaticColorTypes AutomaticColor
        {
            // Defaults to AutomaticColorTypes.None when unset.
            get { return GetProperty<AutomaticColorTypes>(TemplatePropertyNames.AutomaticColor, AutomaticColorTypes.None); }
            set { SetPropertyValue<AutomaticColorTypes>(TemplatePropertyNames.AutomaticColor, value); }
        }
    }
}
