namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Determines Screen kinds of MDI dialect
    /// <para>Определяет типы экранов MDI-диалекта</para>
    /// </summary>
    public enum ScreenTypes
    {
        /// <summary>
        /// Values are not consecutive (0, 2, 4, 13, 14); they are codes from the template files,
        /// and any other number found in a file cannot be read into this enum.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        Standard = 0,

        [System.Xml.Serialization.XmlEnum("2")]
        Aml = 2,

        [System.Xml.Serialization.XmlEnum("4")]
        Cel = 4,

        [System.Xml.Serialization.XmlEnum("13")]
        LogIn = 13,

        [System.Xml.Serialization.XmlEnum("14")]
        Html = 14
    }
}
