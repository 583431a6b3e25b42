namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Determines ScreenFilterTemplate kinds of a Screen of MDI dialect
    /// <para>Определяет типы фильтрации данных в экранах MDI-диалекта</para>
    /// </summary>
    public enum ScreenFilterTemplateTypes
    {
        /// <summary>
        /// No explicit values are given, so Standard, AmlCel and Html get 0, 1 and 2, matching
        /// their XmlEnum strings; reordering would break that match.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        Standard,

        [System.Xml.Serialization.XmlEnum("1")]
        AmlCel,

        [System.Xml.Serialization.XmlEnum("2")]
        Html
    }
}
