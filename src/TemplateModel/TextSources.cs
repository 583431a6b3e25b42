namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Determines dynamic text sources of original Scada templates
    /// <para>Определяет источник для динамического текста в оригинальных шаблонах Scada</para>
    /// </summary>
    public enum TextSources
    {
        /// <summary>
        /// Выводит строку ограничения
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        LimitText,

        /// <summary>
        /// Выводит значения переменной
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        VariableValue,

        /// <summary>
        /// Выводит название переменной
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2")]
        VariableName,

        /// <summary>
        /// Выводит вторую строку с описанием переменной
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3")]
        VariableIdentification,

        /// <summary>
        /// Выводит единицу измерения значения переменной
        /// </summary>
        [System.Xml.Serialization.XmlEnum("4")]
        MeasuringUnit,

        /// <summary>
        /// Выводит строку из файла ресурсов фрейма
        /// </summary>
        [System.Xml.Serialization.XmlEnum("5")]
        ResourcesLabel
    }
}
