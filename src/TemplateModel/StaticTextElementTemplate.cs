namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Represents an element template that is the static text shape for scada web model.
    /// <para>Представляет шаблон элемента, который является формой статического текста для модели веб-СКАДЫ.</para>
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class StaticTextElementTemplate : NativeElementTemplate
    {
        /// <summary>
        /// Initializes a new instance of the StaticTextElementTemplate class.
        /// <para>Инициализирует новый экземпляр класса StaticTextElementTemplate.</para>
        /// </summary>
        public StaticTextElementTemplate()
        {
            // Text templates declare font, alignment and text colour properties in place of line
            // properties. The position, twist and zoom groups use the same keys as the shape
            // templates.
            DeclareProperty<FontRefTemplate>("Font");
            // The alignment values are int and have setters only, so they cannot be read back
            // through this class.
            DeclareProperty<int>       ("HorizontalAlign");
            DeclareProperty<int>       ("VerticalAlign");
            DeclareProperty<bool>      ("Wordbreak");
            DeclareProperty<ColorRefTemplate>("TextColor");
            DeclareProperty<VarBindingTemplate>("TextColorVariable");
            DeclareProperty<VarBindingTemplate>("BkClVariable");
            DeclareProperty<ColorRefTemplate>("BackColor");
            DeclareProperty<bool>      ("UseBlinkColor");
            DeclareProperty<VarBindingTemplate>("BlinkVar");
            DeclareProperty<bool>      ("VisibilityFromLimit");
            DeclareProperty<double>    ("VisibilityFrom");
            DeclareProperty<double>    ("VisibilityTo");
            DeclareProperty<VarBindingTemplate>("VisVariable");
            DeclareProperty<double>    ("XVarMin");
            DeclareProperty<double>    ("XVarMax");
            DeclareProperty<int>       ("XViewMin");
            DeclareProperty<int>       ("XViewMax");
            DeclareProperty<double>    ("YVarMin");
            DeclareProperty<double>    ("YVarMax");
            DeclareProperty<int>       ("YViewMin");
            DeclareProperty<int>       ("YViewMax");
            DeclareProperty<VarBindingTemplate>("XVar");
            DeclareProperty<VarBindingTemplate>("YVar");
            DeclareProperty<double>    ("TwistVarMin");
            DeclareProperty<double>    ("TwistVarMax");
            DeclareProperty<int>       ("TwistViewMin");
            DeclareProperty<int>       ("TwistViewMax");
            DeclareProperty<VarBindingTemplate>("TwistVar");
            DeclareProperty<double>    ("XZoomVarMin");
            DeclareProperty<double>    ("XZoomVarMax");
            DeclareProperty<int>       ("XZoomViewMin");
            DeclareProperty<int>       ("XZoomViewMax");
            DeclareProperty<double>    ("YZoomVarMin");
            DeclareProperty<double>    ("YZoomVarMax");
            DeclareProperty<int>       ("YZoomViewMin");
            DeclareProperty<int>       ("YZoomViewMax");
            DeclareProperty<VarBindingTemplate>("XVarZoom");
            DeclareProperty<VarBindingTemplate>("YVarZoom");
            DeclareProperty<string>    ("Text");
        }

        /// <summary>
        /// Gets or sets the value of the Font property.
        /// <para>Получает и задает значение свойства Font.</para>
        /// </summary>
        public FontRefTemplate Font
        {
            // When no value is stored this returns null, so callers must handle a missing font.
            get { return GetProperty<FontRefTemplate>("Font", null); }
            set { SetPropertyValue<FontRefTemplate>("Font", value); }
        }

        /// <summary>
        /// Sets the HorizontalAlign property value.
        /// <para>Задает значение свойства HorizontalAlign.</para>
        /// </summary>
        public int HorizontalAlign
        {
            set { SetPropertyValue<int>("HorizontalAlign", value); }
        }

        /// <summary>
        /// Sets the VerticalAlign property value.
        /// <para>Задает значение свойства VerticalAlign.</para>
        /// </summary>
        public int VerticalAlign
        {
            set { SetPropertyValue<int>("VerticalAlign", value); }
        }

        /// <summary>
        /// Gets or sets the value of the Wordbreak property.
        /// <para>Получает и задает значение свойства Wordbreak.</para>
        /// </summary>
        public bool Wordbreak
        {
            // When no value is stored this returns false.
            get { return GetProperty<bool>("Wordbreak", false); }
            set { SetPropertyValue<bool>("Wordbreak", value); }
        }

        /// <summary>
        /// Gets or sets the value of the TextColor property.
        /// <para>Получает и задает значение свойства TextColor.</para>
        /// </summary>
        public ColorRefTemplate TextColor
        {
            get { return GetProperty<ColorRefTemplate>("TextColor", null); }
            set { SetPropertyValue<ColorRefTemplate>("TextColor", value); }
        }

        /// <summary>
        /// Gets or sets the value of the TextColorVariable property.
        /// <para>Получает и задает значение свойства TextColorVariable.</para>
        /// </summary>
        public VarBindingTemplate TextColorVariable
        {
            // The text colour binding is kept separate from TextColor, and each is stored under
            // its own key.
            get { return GetProperty<VarBindingTemplate>("TextColorVariable", null); }
            set { SetPropertyValue<VarBindingTemplate>("TextColorVariable", value); }
        }

        /// <summary>
        /// Gets or sets the value of the BkClVariable property.
        /// <para>Получает и задает значение свойства BkClVariable.</para>
        /// </summary>
        public VarBindingTemplate BkClVariable
        {
            get { return GetProperty<VarBindingTemplate>("BkClVariable", null); }
            set { SetPropertyValue<VarBindingTemplate>("BkClVariable", value); }
        }

        /// <summary>
        /// Gets or sets the value of the BackColor property.
        /// <para>Получает и задает значение свойства BackColor.</para>
        /// </summary>
        public ColorRefTemplate BackColor
        {
            get { return GetProperty<ColorRefTemplate>("BackColor", null); }
            set { SetPropertyValue<ColorRefTemplate>("BackColor", value); }
        }

        /// <summary>
        /// Gets or sets the value of the UseBlinkColor property.
        /// <para>Получает и задает значение свойства UseBlinkColor.</para>
        /// </summary>
        public bool UseBlinkColor
        {
            get { return GetProperty<bool>("UseBlinkColor", false); }
            set { SetPropertyValue<bool>("UseBlinkColor", value); }
        }

        /// <summary>
        /// Gets or sets the value of the BlinkVar property.
        /// <para>Получает и задает значение свойства BlinkVar.</para>
        /// </summary>
        public VarBindingTemplate BlinkVar
        {
            get { return GetProperty<VarBindingTemplate>("BlinkVar", null); }
            set { SetPropertyValue<VarBindingTemplate>("BlinkVar", value); }
        }

        /// <summary>
        /// Gets or sets the value of the VisibilityFromLimit property.
        /// <para>Получает и задает значение свойства VisibilityFromLimit.</para>
        /// </summary>
        public bool VisibilityFromLimit
        {
            get { return GetProperty<bool>("VisibilityFromLimit", false); }
            set { SetPropertyValue<bool>("VisibilityFromLimit", value); }
        }

        /// <summary>
        /// Gets or sets the value of the VisibilityFrom property.
        /// <para>Получает и задает значение свойства VisibilityFrom.</para>
        /// </summary>
        public double VisibilityFrom
        {
            get { return GetProperty<double>("VisibilityFrom", 0.0); }
            set { SetPropertyValue<double>("VisibilityFrom", value); }
        }

        /// <summary>
        /// Gets or sets the value of the VisibilityTo property.
        /// <para>Получает и задает значение свойства VisibilityTo.</para>
        /// </summary>
        public double VisibilityTo
        {
            get { return GetProperty<double>("VisibilityTo", 0.0); }
            set { SetPropertyValue<double>("VisibilityTo", value); }
        }

        /// <summary>
        /// Gets or sets the value of the VisVariable property.
        /// <para>Получает и задает значение свойства VisVariable.</para>
        /// </summary>
        public VarBindingTemplate VisVariable
        {
            get { return GetProperty<VarBindingTemplate>("VisVariable", null); }
            set { SetPropertyValue<VarBindingTemplate>("VisVariable", value); }
        }

        /// <summary>
        /// Gets or sets the value of the XVarMin property.
        /// <para>Получает и задает значение свойства XVarMin.</para>
        /// </summary>
        public double XVarMin
        {
            // When no value is stored this returns 0.0, so an unset variable range has zero width.
            get { return GetProperty<double>("XVarMin", 0.0); }
            set { SetPropertyValue<double>("XVarMin", value); }
        }

        /// <summary>
        /// Gets or sets the value of the XVarMax property.
        /// <para>Получает и задает значение свойства XVarMax.</para>
        /// </summary>
        public double XVarMax
        {
            get { return GetProperty<double>("XVarMax", 0.0); }
            set { SetPropertyValue<double>("XVarMax", value); }
        }

        /// <summary>
        /// Sets the XViewMin property value.
        /// <para>Задает значение свойства XViewMin.</para>
        /// </summary>
        public int XViewMin
        {
            set { SetPropertyValue<int>("XViewMin", value); }
        }

        /// <summary>
        /// Sets the XViewMax property value.
        /// <para>Задает значение свойства XViewMax.</para>
        /// </summary>
        public int XViewMax
        {
            set { SetPropertyValue<int>("XViewMax", value); }
        }

        /// <summary>
        /// Gets or sets the value of the YVarMin property.
        /// <para>Получает и задает значение свойства YVarMin.</para>
        /// </summary>
        public double YVarMin
        {
            get { return GetProperty<double>("YVarMin", 0.0); }
            set { SetPropertyValue<double>("YVarMin", value); }
        }

        /// <summary>
        /// Gets or sets the value of the YVarMax property.
        /// <para>Получает и задает значение свойства YVarMax.</para>
        /// </summary>
        public double YVarMax
        {
            get { return GetProperty<double>("YVarMax", 0.0); }
            set { SetPropertyValue<double>("YVarMax", value); }
        }

        /// <summary>
        /// Sets the YViewMin property value.
        /// <para>Задает значение свойства YViewMin.</para>
        /// </summary>
        public int YViewMin
        {
            set { SetPropertyValue<int>("YViewMin", value); }
        }

        /// <summary>
        /// Sets the YViewMax property value.
        /// <para>Задает значение свойства YViewMax.</para>
        /// </summary>
        public int YViewMax
        {
            set { SetPropertyValue<int>("YViewMax", value); }
        }

        /// <summary>
        /// Gets or sets the value of the XVar property.
        /// <para>Получает и задает значение свойства XVar.</para>
        /// </summary>
        public VarBindingTemplate XVar
        {
            get { return GetProperty<VarBindingTemplate>("XVar", null); }
            set { SetPropertyValue<VarBindingTemplate>("XVar", value); }
        }

        /// <summary>
        /// Gets or sets the value of the YVar property.
        /// <para>Получает и задает значение свойства YVar.</para>
        /// </summary>
        public VarBindingTemplate YVar
        {
            get { return GetProperty<VarBindingTemplate>("YVar", null); }
            set { SetPropertyValue<VarBindingTemplate>("YVar", value); }
        }

        /// <summary>
        /// Gets or sets the value of the TwistVarMin property.
        /// <para>Получает и задает значение свойства TwistVarMin.</para>
        /// </summary>
        public double TwistVarMin
        {
            get { return GetProperty<double>("TwistVarMin", 0.0); }
            set { SetPropertyValue<double>("TwistVarMin", value); }
        }

        /// <summary>
        /// Gets or sets the value of the TwistVarMax property.
        /// <para>Получает и задает значение свойства TwistVarMax.</para>
        /// </summary>
        public double TwistVarMax
        {
            get { return GetProperty<double>("TwistVarMax", 0.0); }
            set { SetPropertyValue<double>("TwistVarMax", value); }
        }

        /// <summary>
        /// Sets the TwistViewMin property value.
        /// <para>Задает значение свойства TwistViewMin.</para>
        /// </summary>
        public int TwistViewMin
        {
            set { SetPropertyValue<int>("TwistViewMin", value); }
        }

        /// <summary>
        /// Sets the TwistViewMax property value.
        /// <para>Задает значение свойства TwistViewMax.</para>
        /// </summary>
        public int TwistViewMax
        {
            set { SetPropertyValue<int>("TwistViewMax", value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the TwistVar property.
        /// <para>Получает и задает значение свойства TwistVar.</para>
        /// </summary>
        public VarBindingTemplate TwistVar
        {
            get { return GetProperty<VarBindingTemplate>("TwistVar", null); }
            set { SetPropertyValue<VarBindingTemplate>("TwistVar", value); }
        }

        /// <summary>
        /// Gets or sets the value of the XZoomVarMin property.
        /// <para>Получает и задает значение свойства XZoomVarMin.</para>
        /// </summary>
        public double XZoomVarMin
        {
            get { return GetProperty<double>("XZoomVarMin", 0.0); }
            set { SetPropertyValue<double>("XZoomVarMin", value); }
        }

        /// <summary>
        /// Gets or sets the value of the XZoomVarMax property.
        /// <para>Получает и задает значение свойства XZoomVarMax.</para>
        /// </summary>
        public double XZoomVarMax
        {
            get { return GetProperty<double>("XZoomVarMax", 0.0); }
            set { SetPropertyValue<double>("XZoomVarMax", value); }
        }

        /// <summary>
        /// Sets the XZoomViewMin property value.
        /// <para>Задает значение свойства XZoomViewMin.</para>
        /// </summary>
        public int XZoomViewMin
        {
            set { SetPropertyValue<int>("XZoomViewMin", value); }
        }

        /// <summary>
        /// Sets the XZoomViewMax property value.
        /// <para>Задает значение свойства XZoomViewMax.</para>
        /// </summary>
        public int XZoomViewMax
        {
            set { SetPropertyValue<int>("XZoomViewMax", value); }
        }

        /// <summary>
        /// Gets or sets the value of the YZoomVarMin property.
        /// <para>Получает и задает значение свойства YZoomVarMin.</para>
        /// </summary>
        public double YZoomVarMin
        {
            get { return GetProperty<double>("YZoomVarMin", 0.0); }
            set { SetPropertyValue<double>("YZoomVarMin", value); }
        }

        /// <summary>
        /// Gets or sets the value of the YZoomVarMax property.
        /// <para>Получает и задает значение свойства YZoomVarMax.</para>
        /// </summary>
        public double YZoomVarMax
        {
            get { return GetProperty<double>("YZoomVarMax", 0.0); }
            set { SetPropertyValue<double>("YZoomVarMax", value); }
        }

        /// <summary>
        /// Sets the YZoomViewMin property value.
        /// <para>Задает значение свойства YZoomViewMin.</para>
        /// </summary>
        public int YZoomViewMin
        {
            set { SetPropertyValue<int>("YZoomViewMin", value); }
        }

        /// <summary>
        /// Sets the YZoomViewMax property value.
        /// <para>Задает значение свойства YZoomViewMax.</para>
        /// </summary>
        public int YZoomViewMax
        {
            set { SetPropertyValue<int>("YZoomViewMax", value); }
        }

        /// <summary>
        /// Gets or sets the value of the XVarZoom property.
        /// <para>Получает и задает значение свойства XVarZoom.</para>
        /// </summary>
        public VarBindingTemplate XVarZoom
        {
            get { return GetProperty<VarBindingTemplate>("XVarZoom", null); }
            set { SetPropertyValue<VarBindingTemplate>("XVarZoom", value); }
        }

        /// <summary>
        /// Gets or sets the value of the YVarZoom property.
        /// <para>Получает и задает значение свойства YVarZoom.</para>
        /// </summary>
        public VarBindingTemplate YVarZoom
        {
            get { return GetProperty<VarBindingTemplate>("YVarZoom", null); }
            set { SetPropertyValue<VarBindingTemplate>("YVarZoom", value); }
        }

        /// <summary>
        /// Gets or sets the value of the Text property.
        /// <para>Получает и задает значение свойства Text.</para>
        /// </summary>
        public string Text
        {
            // When no value is stored this returns null rather than an empty string.
            get { return GetProperty<string>("Text", null); }
            set { SetPropertyValue<string>("Text", value); }
        }
    }
}
