using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data.Serializer
{
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class ModelEntity
	{
		private ModelEntityProperties propertiesField;
		private ModelEntityPropertyGroupReference[] propertyGroupReferencesField;
		private string nameField;
		private string baseClassField;
		private string baseInterfaceField;
		private bool isAbstractField;
		private bool isAbstractFieldSpecified;
		private string debuggerDisplayField;
		private string commentField;
		private string displayNamePropertyNameField;
		private string diplayNameFormatField;
		private bool isRootIgnoreWhenFailedField;
		private bool isRootIgnoreWhenFailedFieldSpecified;
		private bool isRootDisableWhenFailedField;
		private bool isRootDisableWhenFailedFieldSpecified;

		public ModelEntityProperties Properties
		{
			get
			{
				return this.propertiesField;
			}
			set
			{
				this.propertiesField = value;
			}
		}

		[XmlArrayItem("PropertyGroupReference", IsNullable = false)]
		public ModelEntityPropertyGroupReference[] PropertyGroupReferences
		{
			get
			{
				return this.propertyGroupReferencesField;
			}
			set
			{
				this.propertyGroupReferencesField = value;
			}
		}

		[XmlAttribute]
		public string Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}

		[XmlAttribute]
		public string BaseClass
		{
			get
			{
				return this.baseClassField;
			}
			set
			{
				this.baseClassField = value;
			}
		}

		[XmlAttribute]
		public string BaseInterface
		{
			get
			{
				return this.baseInterfaceField;
			}
			set
			{
				this.baseInterfaceField = value;
			}
		}

		[XmlAttribute]
		public bool IsAbstract
		{
			get
			{
				return this.isAbstractField;
			}
			set
			{
				this.isAbstractField = value;
			}
		}

		[XmlIgnore]
		public bool IsAbstractSpecified
		{
			get
			{
				return this.isAbstractFieldSpecified;
			}
			set
			{
				this.isAbstractFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public string DebuggerDisplay
		{
			get
			{
				return this.debuggerDisplayField;
			}
			set
			{
				this.debuggerDisplayField = value;
			}
		}

		[XmlAttribute]
		public string Comment
		{
			get
			{
				return this.commentField;
			}
			set
			{
				this.commentField = value;
			}
		}

		[XmlAttribute]
		public string DisplayNamePropertyName
		{
			get
			{
				return this.displayNamePropertyNameField;
			}
			set
			{
				this.displayNamePropertyNameField = value;
			}
		}

		[XmlAttribute]
		public string DiplayNameFormat
		{
			get
			{
				return this.diplayNameFormatField;
			}
			set
			{
				this.diplayNameFormatField = value;
			}
		}

		[XmlAttribute]
		public bool IsRootIgnoreWhenFailed
		{
			get
			{
				return this.isRootIgnoreWhenFailedField;
			}
			set
			{
				this.isRootIgnoreWhenFailedField = value;
			}
		}

		[XmlIgnore]
		public bool IsRootIgnoreWhenFailedSpecified
		{
			get
			{
				return this.isRootIgnoreWhenFailedFieldSpecified;
			}
			set
			{
				this.isRootIgnoreWhenFailedFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public bool IsRootDisableWhenFailed
		{
			get
			{
				return this.isRootDisableWhenFailedField;
			}
			set
			{
				this.isRootDisableWhenFailedField = value;
			}
		}

		[XmlIgnore]
		public bool IsRootDisableWhenFailedSpecified
		{
			get
			{
				return this.isRootDisableWhenFailedFieldSpecified;
			}
			set
			{
				this.isRootDisableWhenFailedFieldSpecified = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true)]
	public class ModelEntityProperties
	{
		private Property[] propertyField;
		private bool ignoreNotDefinedPropertiesField;
		private bool ignoreNotDefinedPropertiesFieldSpecified;

		[XmlElement("Property")]
		public Property[] Property
		{
			get
			{
				return this.propertyField;
			}
			set
			{
				this.propertyField = value;
			}
		}

		[XmlAttribute]
		public bool IgnoreNotDefinedProperties
		{
			get
			{
				return this.ignoreNotDefinedPropertiesField;
			}
			set
			{
				this.ignoreNotDefinedPropertiesField = value;
			}
		}

		[XmlIgnore]
		public bool IgnoreNotDefinedPropertiesSpecified
		{
			get
			{
				return this.ignoreNotDefinedPropertiesFieldSpecified;
			}
			set
			{
				this.ignoreNotDefinedPropertiesFieldSpecified = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class Property : MapTypeReference
	{
		private Validation[] validationField;
		private string nameField;
		private string xmlNodeNameField;
		private string commentField;
		private bool isIgnoredField;
		private bool isIgnoredFieldSpecified;
		private bool isXmlAttributeField;
		private bool isXmlAttributeFieldSpecified;
		private MinOccurrence minOccursField;
		private bool minOccursFieldSpecified;
		private MaxOccurrence maxOccursField;
		private bool maxOccursFieldSpecified;
		private int validationPriorityField;
		private bool validationPriorityFieldSpecified;

		[XmlElement("Validation")]
		public Validation[] Validation
		{
			get
			{
				return this.validationField;
			}
			set
			{
				this.validationField = value;
			}
		}

		[XmlAttribute]
		public string Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}

		[XmlAttribute]
		public string XmlNodeName
		{
			get
			{
				return this.xmlNodeNameField;
			}
			set
			{
				this.xmlNodeNameField = value;
			}
		}

		[XmlAttribute]
		public string Comment
		{
			get
			{
				return this.commentField;
			}
			set
			{
				this.commentField = value;
			}
		}

		[XmlAttribute]
		public bool IsIgnored
		{
			get
			{
				return this.isIgnoredField;
			}
			set
			{
				this.isIgnoredField = value;
			}
		}

		[XmlIgnore]
		public bool IsIgnoredSpecified
		{
			get
			{
				return this.isIgnoredFieldSpecified;
			}
			set
			{
				this.isIgnoredFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public bool IsXmlAttribute
		{
			get
			{
				return this.isXmlAttributeField;
			}
			set
			{
				this.isXmlAttributeField = value;
			}
		}

		[XmlIgnore]
		public bool IsXmlAttributeSpecified
		{
			get
			{
				return this.isXmlAttributeFieldSpecified;
			}
			set
			{
				this.isXmlAttributeFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public MinOccurrence MinOccurs
		{
			get
			{
				return this.minOccursField;
			}
			set
			{
				this.minOccursField = value;
			}
		}

		[XmlIgnore]
		public bool MinOccursSpecified
		{
			get
			{
				return this.minOccursFieldSpecified;
			}
			set
			{
				this.minOccursFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public MaxOccurrence MaxOccurs
		{
			get
			{
				return this.maxOccursField;
			}
			set
			{
				this.maxOccursField = value;
			}
		}

		[XmlIgnore]
		public bool MaxOccursSpecified
		{
			get
			{
				return this.maxOccursFieldSpecified;
			}
			set
			{
				this.maxOccursFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public int ValidationPriority
		{
			get
			{
				return this.validationPriorityField;
			}
			set
			{
				this.validationPriorityField = value;
			}
		}

		[XmlIgnore]
		public bool ValidationPrioritySpecified
		{
			get
			{
				return this.validationPriorityFieldSpecified;
			}
			set
			{
				this.validationPriorityFieldSpecified = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class Validation
	{
		private ValueValidation[] itemsField;
		private string messageCodeField;
		private string messageCodeArg1PropertyField;
		private string messageCodeArg1ValueField;
		private string messageCodeArg2PropertyField;
		private string messageCodeArg2ValueField;
		private bool ignoreWhenFailedField;
		private bool ignoreWhenFailedFieldSpecified;
		private bool disableWhenFailedField;
		private bool disableWhenFailedFieldSpecified;
		private string fallbackValueField;
		private string conditionField;

		[XmlElement("ValidAggregation", typeof(ValidAggregation))]
		[XmlElement("ValidRange", typeof(ValidRange))]
		[XmlElement("ValidValue", typeof(ValidValue))]
		[XmlElement("ValidationFail", typeof(ValidationFail))]
		public ValueValidation[] Items
		{
			get
			{
				return this.itemsField;
			}
			set
			{
				this.itemsField = value;
			}
		}

		[XmlAttribute]
		public string MessageCode
		{
			get
			{
				return this.messageCodeField;
			}
			set
			{
				this.messageCodeField = value;
			}
		}

		[XmlAttribute]
		public string MessageCodeArg1Property
		{
			get
			{
				return this.messageCodeArg1PropertyField;
			}
			set
			{
				this.messageCodeArg1PropertyField = value;
			}
		}

		[XmlAttribute]
		public string MessageCodeArg1Value
		{
			get
			{
				return this.messageCodeArg1ValueField;
			}
			set
			{
				this.messageCodeArg1ValueField = value;
			}
		}

		[XmlAttribute]
		public string MessageCodeArg2Property
		{
			get
			{
				return this.messageCodeArg2PropertyField;
			}
			set
			{
				this.messageCodeArg2PropertyField = value;
			}
		}

		[XmlAttribute]
		public string MessageCodeArg2Value
		{
			get
			{
				return this.messageCodeArg2ValueField;
			}
			set
			{
				this.messageCodeArg2ValueField = value;
			}
		}

		[XmlAttribute]
		public bool IgnoreWhenFailed
		{
			get
			{
				return this.ignoreWhenFailedField;
			}
			set
			{
				this.ignoreWhenFailedField = value;
			}
		}

		[XmlIgnore]
		public bool IgnoreWhenFailedSpecified
		{
			get
			{
				return this.ignoreWhenFailedFieldSpecified;
			}
			set
			{
				this.ignoreWhenFailedFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public bool DisableWhenFailed
		{
			get
			{
				return this.disableWhenFailedField;
			}
			set
			{
				this.disableWhenFailedField = value;
			}
		}

		[XmlIgnore]
		public bool DisableWhenFailedSpecified
		{
			get
			{
				return this.disableWhenFailedFieldSpecified;
			}
			set
			{
				this.disableWhenFailedFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public string FallbackValue
		{
			get
			{
				return this.fallbackValueField;
			}
			set
			{
				this.fallbackValueField = value;
			}
		}

		[XmlAttribute]
		public string Condition
		{
			get
			{
				return this.conditionField;
			}
			set
			{
				this.conditionField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class ValidAggregation : ValueValidation
	{
		private MaxValidationOccurrence maxOccursField;

		[XmlAttribute]
		public MaxValidationOccurrence MaxOccurs
		{
			get
			{
				return this.maxOccursField;
			}
			set
			{
				this.maxOccursField = value;
			}
		}

		public override bool Validate(object value, int valueCount, Type valueType)
		{
			if (valueCount == 0 && this.MaxOccurs == MaxValidationOccurrence.Zero)
			{
				return true;
			}
			if (valueCount == 1 && this.MaxOccurs == MaxValidationOccurrence.One)
			{
				return true;
			}
			return false;
		}
	}

	[XmlInclude(typeof(ValidValue))]
	[XmlInclude(typeof(ValidationFail))]
	[XmlInclude(typeof(ValidAggregation))]
	[XmlInclude(typeof(ValidRange))]
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public abstract class ValueValidation
	{
		public abstract bool Validate(object value, int valueCount, Type valueType);
	}

	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class ValidValue : ValueValidation
	{
		private string valueField;
		private string regExPatternField;
		private bool setPlaceholdersToEmtpyField;
		private bool setPlaceholdersToEmtpyFieldSpecified;

		[XmlAttribute]
		public string Value
		{
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}

		[XmlAttribute]
		public string RegExPattern
		{
			get
			{
				return this.regExPatternField;
			}
			set
			{
				this.regExPatternField = value;
			}
		}

		[XmlAttribute]
		public bool SetPlaceholdersToEmtpy
		{
			get
			{
				return this.setPlaceholdersToEmtpyField;
			}
			set
			{
				this.setPlaceholdersToEmtpyField = value;
			}
		}

		[XmlIgnore]
		public bool SetPlaceholdersToEmtpySpecified
		{
			get
			{
				return this.setPlaceholdersToEmtpyFieldSpecified;
			}
			set
			{
				this.setPlaceholdersToEmtpyFieldSpecified = value;
			}
		}

		public override bool Validate(object value, int valueCount, Type valueType)
		{
			if (valueCount != 0)
			{
				return false;
			}
			if (valueType == null)
			{
				return false;
			}

			if(this.SetPlaceholdersToEmtpy && value != null)
			{
				value = GetNameWithoutEmptyTags(value.ToString());
			}

			Type underlyingType = Nullable.GetUnderlyingType(valueType) ?? valueType;

			if (this.Value != null)
			{
				object parsedValue = null;
				object parsedRegisteredValue = null;

				if (value != null)
				{
					parsedValue = CastValue(value, underlyingType);
				}

				if (this.Value != null)
				{
					parsedRegisteredValue = CastValue(this.Value, underlyingType);
				}

				return Object.Equals(parsedRegisteredValue, parsedValue);
			}
			if (this.RegExPattern != null)
			{
				if (value != null)
				{
					var regex = new Regex(this.RegExPattern);
					return regex.IsMatch(value.ToString());
				}

				return false;
				
			}

			throw new NotImplementedException();
		}

		private static object CastValue(object value, Type underlyingType)
		{
			if (underlyingType.IsEnum)
			{
				return Convert.ToInt32(value);
			}
			return Convert.ChangeType(value, underlyingType, CultureInfo.InvariantCulture);
		}

		private static string GetNameWithoutEmptyTags(string value)
		{
			if (!string.IsNullOrEmpty(value) && value.StartsWith("<") && value.EndsWith(">"))
			{
				return "";
			}

			return value;
		}
	}

	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class ValidationFail : ValueValidation
	{
		public override bool Validate(object value, int valueCount, Type valueType)
		{
			return false;
		}
	}

	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class ValidRange : ValueValidation
	{
		private double minValueField;
		private double maxValueField;

		[XmlAttribute]
		public double MinValue
		{
			get
			{
				return this.minValueField;
			}
			set
			{
				this.minValueField = value;
			}
		}

		[XmlAttribute]
		public double MaxValue
		{
			get
			{
				return this.maxValueField;
			}
			set
			{
				this.maxValueField = value;
			}
		}

		public override bool Validate(object value, int valueCount, Type valueType)
		{
			if (valueCount != 0)
			{
				return false;
			}
			if (value == null)
			{
				return false;
			}
			if (valueType == null)
			{
				return false;
			}

			double doubleValue;
			if (!double.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out doubleValue))
			{
				return false;
			}

			if (this.MinValue <= doubleValue && doubleValue <= this.MaxValue)
			{
				return true;
			}

			return false;
		}
	}

	[XmlInclude(typeof(RootEntity))]
	[XmlInclude(typeof(Property))]
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class MapTypeReference : TypeReference
	{
		private string entityMappingField;

		[XmlAttribute]
		public string EntityMapping
		{
			get
			{
				return this.entityMappingField;
			}
			set
			{
				this.entityMappingField = value;
			}
		}
	}

	[XmlInclude(typeof(EntityMapping))]
	[XmlInclude(typeof(MapTypeReference))]
	[XmlInclude(typeof(RootEntity))]
	[XmlInclude(typeof(Property))]
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public abstract class TypeReference
	{
		private string typeField;

		[XmlAttribute]
		public string Type
		{
			get
			{
				return this.typeField;
			}
			set
			{
				this.typeField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class EntityMapping : TypeReference
	{
		private int valueField;

		[XmlAttribute]
		public int Value
		{
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class RootEntity : MapTypeReference
	{
		private string xmlNodeNameField;
		private string typeIdentifierAttributeField;
		private string versionIdentifierAttributeField;
		private string typeIdentifierField;
		private string versionIdentifierField;

		[XmlAttribute]
		public string XmlNodeName
		{
			get
			{
				return this.xmlNodeNameField;
			}
			set
			{
				this.xmlNodeNameField = value;
			}
		}

		[XmlAttribute]
		public string TypeIdentifierAttribute
		{
			get
			{
				return this.typeIdentifierAttributeField;
			}
			set
			{
				this.typeIdentifierAttributeField = value;
			}
		}

		[XmlAttribute]
		public string VersionIdentifierAttribute
		{
			get
			{
				return this.versionIdentifierAttributeField;
			}
			set
			{
				this.versionIdentifierAttributeField = value;
			}
		}

		[XmlAttribute]
		public string TypeIdentifier
		{
			get
			{
				return this.typeIdentifierField;
			}
			set
			{
				this.typeIdentifierField = value;
			}
		}

		[XmlAttribute]
		public string VersionIdentifier
		{
			get
			{
				return this.versionIdentifierField;
			}
			set
			{
				this.versionIdentifierField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true)]
	public class ModelEntityPropertyGroupReference
	{
		private string nameField;

		[XmlAttribute]
		public string Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class ModelEntitites
	{
		private ModelEntity[] entityField;
		private string entityTypesNamespaceField;
		private string entityTypesAssemblyField;

		[XmlElement("Entity")]
		public ModelEntity[] Entity
		{
			get
			{
				return this.entityField;
			}
			set
			{
				this.entityField = value;
			}
		}

		[XmlAttribute]
		public string EntityTypesNamespace
		{
			get
			{
				return this.entityTypesNamespaceField;
			}
			set
			{
				this.entityTypesNamespaceField = value;
			}
		}

		[XmlAttribute]
		public string EntityTypesAssembly
		{
			get
			{
				return this.entityTypesAssemblyField;
			}
			set
			{
				this.entityTypesAssemblyField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class PropertyEnum
	{
		private PropertyEnumValue[] valueField;
		private string nameField;
		private string commentField;

		[XmlElement("Value")]
		public PropertyEnumValue[] Value
		{
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}

		[XmlAttribute]
		public string Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}

		[XmlAttribute]
		public string Comment
		{
			get
			{
				return this.commentField;
			}
			set
			{
				this.commentField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true)]
	public class PropertyEnumValue
	{
		private string nameField;
		private string valueField;
		private string commentField;

		[XmlAttribute]
		public string Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}

		[XmlAttribute]
		public string Value
		{
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}

		[XmlAttribute]
		public string Comment
		{
			get
			{
				return this.commentField;
			}
			set
			{
				this.commentField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true)]
	public class ModelPropertyGroup
	{
		private Property[] propertyField;
		private string nameField;
		private string inheritsField;

		[XmlElement("Property")]
		public Property[] Property
		{
			get
			{
				return this.propertyField;
			}
			set
			{
				this.propertyField = value;
			}
		}

		[XmlAttribute]
		public string Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}

		[XmlAttribute]
		public string Inherits
		{
			get
			{
				return this.inheritsField;
			}
			set
			{
				this.inheritsField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true)]
	public class ModelEntityMappingGroup
	{
		private EntityMapping[] entityMappingField;
		private string nameField;
		private string mappingPropertyField;
		private int defaultValueField;
		private bool defaultValueFieldSpecified;
		private string fallbackTypeField;

		[XmlElement("EntityMapping")]
		public EntityMapping[] EntityMapping
		{
			get
			{
				return this.entityMappingField;
			}
			set
			{
				this.entityMappingField = value;
			}
		}

		[XmlAttribute]
		public string Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}

		[XmlAttribute]
		public string MappingProperty
		{
			get
			{
				return this.mappingPropertyField;
			}
			set
			{
				this.mappingPropertyField = value;
			}
		}

		[XmlAttribute]
		public int DefaultValue
		{
			get
			{
				return this.defaultValueField;
			}
			set
			{
				this.defaultValueField = value;
			}
		}

		[XmlIgnore]
		public bool DefaultValueSpecified
		{
			get
			{
				return this.defaultValueFieldSpecified;
			}
			set
			{
				this.defaultValueFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public string FallbackType
		{
			get
			{
				return this.fallbackTypeField;
			}
			set
			{
				this.fallbackTypeField = value;
			}
		}
	}

	/// <summary>
	/// Represents a reference to the model which is embedded as resource in an assembly
	/// </summary>
	public class ObjectMetaModelReference : IObjectMetaModelReference
	{
		private readonly Assembly _assembly;
		private readonly string _modelResourceName;
		private Model _model;

		public ObjectMetaModelReference(Assembly assembly, string modelResourceName)
		{
			Scada.Common.ArgumentValidation.Validate("assembly", assembly);
			Scada.Common.ArgumentValidation.ValidateString("modelResourceName", modelResourceName);

			this._assembly = assembly;
			this._modelResourceName = modelResourceName;
		}


		#region IObjectMetaModelReference Members

		public Model Model
		{
			get
			{
				if (this._model == null)
				{
					try
					{
						using (var stream = this._assembly.GetManifestResourceStream(this._modelResourceName))
						{
							XmlSerializer serializer = new XmlSerializer(typeof(Model));
							this._model = serializer.Deserialize(stream) as Model;
						}
					}
					catch (Exception ex)
					{
						throw new SerializerException(String.Format("Model '{0}' cannot be loaded as embedded resource.", this._modelResourceName), ex);
					}
				}
				return this._model;
			}
		}
		#endregion
	}
}
