namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Specifies the vertical orientation constants of original Scada templates
    /// <para>Определяет константы вертикальной ориентации в оригинальных шаблонах Scada</para>
    /// </summary>
    public enum VerticalOrientation
    {
        /// <summary>
        /// Counting starts at 1; a default(VerticalOrientation) of 0 matches no named value.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        Top = 1,

        [System.Xml.Serialization.XmlEnum("2")]
        Center = 2,

        [System.Xml.Serialization.XmlEnum("3")]
        Bottom = 3
    }
}
