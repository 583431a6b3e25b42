namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Specifies the MDI enumeration values of elements of original Scada templates
    /// <para>Определяет значения перечисления подэлементов элементов оригинальных MDI-шаблонов Scada</para>
    /// </summary>
    public enum MdiControlIds
    {
        /// <summary>
        /// XmlEnum text must stay equal to the number, because template files store the decimal
        /// code and deserialization matches that text.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("10022")]
        AmlListCtrl = 10022,

        [System.Xml.Serialization.XmlEnum("0")]
        Label = 0,

        [System.Xml.Serialization.XmlEnum("10013")]
        CelListCtrl = 10013,

        /// <summary>
        /// Used with Password to identify the login input controls.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("10004")]
        UserName = 10004,

        [System.Xml.Serialization.XmlEnum("10006")]
        Password = 10006,

        /// <summary>
        /// Идентификатор размещенного на оверлее в Браузер фрейма
        /// </summary>
        [System.Xml.Serialization.XmlEnum("53505")]
        BrowserWindow = 53505
    }
}
