namespace Scada.WebEngine.Data.Serializer {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum MaxOccurrence {

        /// <remarks/>
        One,

        /// <remarks/>
        Unbounded,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum MaxValidationOccurrence {

        /// <remarks/>
        Zero,

        /// <remarks/>
        One,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum MinOccurrence {

        /// <remarks/>
        ZeroTimes,

        /// <remarks/>
        One,
    }
}
