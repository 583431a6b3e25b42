namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Specifies the MDI values of kind of a script function of original Scada templates
    /// <para>Определяет значения перечисления вида скрипт-функций в оригинальных MDI-шаблонах Scada</para>
    /// </summary>
    public enum MdiFunctionTypes
    {
        /// <summary>
        /// Zero means no function kind is assigned.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        NotUsed = 0,

        /// <summary>
        /// Ok, Cancel and Apply use adjacent codes 10007 to 10009; the XmlEnum strings must keep
        /// these values.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("10007")]
        Ok = 10007,

        [System.Xml.Serialization.XmlEnum("10008")]
        Cancel = 10008,

        [System.Xml.Serialization.XmlEnum("10009")]
        Apply = 10009,
    }
}
