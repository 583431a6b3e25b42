/*
 * Holds a font description as typed, named properties kept by the PropertyObject base, which
 * Instance derives from. The constructor declares nine names, and each accessor reads or writes
 * one of them by the same string. Getters pass a fallback to GetProperty: null for the family, 0
 * for the size, false for the four style flags and 0.0 for the three pixel metrics. Setters go
 * through SetPropertyValue.
 */
using System.Diagnostics;

namespace Scada.WebEngine.Data.InstanceModel
{
    [DebuggerDisplay("FontFamily = {FontFamily}, FontSize = {FontSize}")]
    public class FontInstance : Instance, IFontInstance
    {
        /// <summary>
        /// The optional handler is passed straight to the base. The names declared here are the
        /// keys every accessor below uses, so a rename has to change both places.
        /// </summary>
        public FontInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null)
            : base(propertyObjectChangedHandler)
        {
            DeclareProperty<string>("FontFamily");
            DeclareProperty<int>("FontSize");
            DeclareProperty<bool>("Bold");
            DeclareProperty<bool>("Italic");
            DeclareProperty<bool>("Underline");
            DeclareProperty<bool>("Strikeout");
            DeclareProperty<double>("DescentPixel");
            DeclareProperty<double>("AscentPixel");
            DeclareProperty<double>("LineSpacingPixel");
        }

        public string FontFamily
        {
            get { return GetProperty<string>("FontFamily", null); }
            set { SetPropertyValue("FontFamily", value); }
        }

        public int FontSize
        {
            get { return GetProperty<int>("FontSize", 0); }
            set { SetPropertyValue("FontSize", value); }
        }

        public bool Bold
        {
            get { return GetProperty<bool>("Bold", false); }
            set { SetPropertyValue("Bold", value); }
        }

        public bool Italic
        {
            get { return GetProperty<bool>("Italic", false); }
            set { SetPropertyValue("Italic", value); }
        }

        public bool Underline
        {
            get { return GetProperty<bool>("Underline", false); }
            set { SetPropertyValue("Underline", value); }
        }

        public bool Strikeout
        {
            get { return GetProperty<bool>("Strikeout", false); }
            set { SetPropertyValue("Strikeout", value); }
        }

        /// <summary>
        /// The three pixel metrics are declared as doubles, so they keep fractional values, unlike
        /// the integer FontSize.
        /// </summary>
        public double DescentPixel
        {
            get { return GetProperty<double>("DescentPixel", 0.0); }
            set { SetPropertyValue("DescentPixel", value); }
        }

        public double AscentPixel
        {
            get { return GetProperty<double>("AscentPixel", 0.0); }
            set { SetPropertyValue("AscentPixel", value); }
        }

        public double LineSpacingPixel
        {
            get { return GetProperty<double>("LineSpacingPixel", 0.0); }
            set { SetPropertyValue("LineSpacingPixel", value); }
        }
    }
}
