/*
 * Reads and validates one model property of the entity owned by an EntityDeserializer. The
 * constructor classifies the property as a primitive or string value, a single nested entity, or a
 * list of entities. DeserializeProperty then either stores the element text through SetValue or
 * creates a child EntityDeserializer whose completion callback is SetValue or AddValue.
 * ValidateAndApplyProperty later checks the stored value and element count against the property's
 * rules, evaluates conditions against sibling properties, and may assign a fallback, flag the
 * object for disabling, queue a message or throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using Scada.WebEngine.Localization;
namespace Scada.WebEngine.Data.Serializer;
internal class PropertyDeserializer
{
	#region Enums

	private enum AggregationTypes
	{
		PrimitiveOrString,
		Single,
		List
	}

	#endregion Enums

	#region Fields

	private readonly ObjectModelCache _objectModelCache;
	private readonly ISerializerMessageSink _messageSink;
	private readonly IEnumerable<EntityDeserializer> _parentDeserializers; // the root context is not included
	private readonly EntityDeserializer _entityDeserializer;
	private readonly Property _property;
	/// <summary>
	/// Set only for primitive, string or enum properties; null marks an entity-valued property.
	/// Conditions and validation convert values to this type.
	/// </summary>
	private readonly Type _primitiveOrStringType;
	/// <summary>
	/// Last value assigned, kept even when the property is ignored so conditions and validation can
	/// still read it. For a single entity property it holds the child object.
	/// </summary>
	private object _simpleValue;
	/// <summary>
	/// Number of elements seen for entity properties. It is counted before the ignore and filter
	/// checks and passed to each validation item.
	/// </summary>
	private int _entityValueCount;
	private readonly AggregationTypes _aggregationType;
	#endregion Fields
	#region Constructor
	internal PropertyDeserializer(ObjectModelCache objectModelCache, ISerializerMessageSink messageSink, IEnumerable<EntityDeserializer> parentDeserializers, EntityDeserializer entityDeserializer, Property property)
	{
		_objectModelCache = objectModelCache;
		_messageSink = messageSink;
		_parentDeserializers = parentDeserializers;
		_entityDeserializer = entityDeserializer;
		_property = property;
		bool isPrimitiveOrString;
		var modelType = _objectModelCache.GetModelType(property.Type, out isPrimitiveOrString);
		if (isPrimitiveOrString || modelType.IsEnum)
		{
			_primitiveOrStringType = modelType;
			// Optional value types become nullable, e.g. int becomes int?, so the type can hold
			// null.
			if (_primitiveOrStringType.IsValueType && property.MinOccursSpecified && property.MinOccurs == MinOccurrence.ZeroTimes)
			{
				_primitiveOrStringType = typeof(Nullable<>).MakeGenericType(_primitiveOrStringType);
			}
		}

		// An unbounded MaxOccurs always makes a list of entities, even for a primitive type, and
		// DeserializeProperty then reads each element as an entity.
		if (property.MaxOccursSpecified && property.MaxOccurs == MaxOccurrence.Unbounded)
		{
			_aggregationType = AggregationTypes.List;
		}
		else if (_primitiveOrStringType == null)
		{
			_aggregationType = AggregationTypes.Single;
		}
		else
		{
			_aggregationType = AggregationTypes.PrimitiveOrString;
		}
	}
	#endregion Constructor

	#region Public Properties

	/// <summary>
	/// Set once the property has been seen as an attribute or element. EntityDeserializer rejects
	/// required properties that were never handled.
	/// </summary>
	public bool IsPropertyHandled { get; private set; }

	public Property Property { get { return _property; } }

	#endregion Public Properties

	#region Internal Methods

	internal void ApplyAttributeValue(string value)
	{
		IsPropertyHandled = true;
		SetValue(value);
	}

	/// <summary>
	/// Also serves as the completion callback for single entity properties, so value can be a child
	/// object as well as text.
	/// </summary>
	private void SetValue(object value)
	{
		try
		{
			// Stored before the assignment, so a rejected value is still in _simpleValue when the
			// wrapped exception propagates.
			_simpleValue = value;
			if (!_property.IsIgnored)
			{
				_entityDeserializer.PropertyObject.SetPropertyValue(Property.Name, value);
			}
		}
		catch (ArgumentOutOfRangeException ex)
		{
			throw new SerializerException(string.Format("Value '{0}' cannot be assigend to property '{1}' of object '{2}'. The value is out of range.", value, _property.Name, _entityDeserializer.PropertyObject.GetType().Name), ex);
		}
		catch (OverflowException ex)
		{
			throw new SerializerException(string.Format("Value '{0}' cannot be assigend to property '{1}' of object '{2}'. The value caused an overflow.", value, _property.Name, _entityDeserializer.PropertyObject.GetType().Name), ex);
		}
		catch (FormatException ex)
		{
			throw new SerializerException(string.Format("Value '{0}' cannot be assigend to property '{1}' of object '{2}'", value, _property.Name, _entityDeserializer.PropertyObject.GetType().Name), ex);
		}
	}

	private void AddValue(IPropertyObject value)
	{
		if (!_property.IsIgnored)
		{
			_entityDeserializer.PropertyObject.AddPropertyListValue(Property.Name, value);
		}
	}

	internal EntityDeserializer DeserializeProperty(IEnumerable<EntityDeserializer> parentDeserializers, XmlReader xmlReader, Func<IPropertyObject, bool> preProcessFilterFunc)
	{
		// Captured first because building an EntityDeserializer reads attributes and moves the
		// reader off the element node.
		bool isEmptyElement = xmlReader.IsEmptyElement;

		IsPropertyHandled = true;
		if (_aggregationType == AggregationTypes.List)
		{
			// Counted even when the element is then skipped as ignored or filtered out.
			_entityValueCount++;
			if (_property.IsIgnored)
			{
				xmlReader.Skip();
				return null;
			}

			var entityDeserializer = new EntityDeserializer(_objectModelCache, _messageSink, parentDeserializers, xmlReader, _property, AddValue);
			// A filtered-out entity's subtree is skipped and null is returned, so its completion
			// callback never runs and it is never added.
			if (preProcessFilterFunc != null && !preProcessFilterFunc(entityDeserializer.PropertyObject))
			{
				xmlReader.Skip();
				return null;
			}

			// Moves past the start tag so the caller continues with this element's children
			// through the returned deserializer.
			xmlReader.Read();
			return entityDeserializer;
		}
		else if (_aggregationType == AggregationTypes.Single)
		{
			_entityValueCount++;
			if (_property.IsIgnored)
			{
				xmlReader.Skip();
				return null;
			}

			// An empty single-entity element without attributes is skipped without creating an
			// object, so the property stays unset; one with attributes is read as an object.
			if (isEmptyElement && !xmlReader.HasAttributes)
			{
				xmlReader.Skip();
				return null;
			}

			var entityDeserializer = new EntityDeserializer(_objectModelCache, _messageSink, parentDeserializers, xmlReader, _property, SetValue);
			if (preProcessFilterFunc != null && !preProcessFilterFunc(entityDeserializer.PropertyObject))
			{
				xmlReader.Skip();
				return null;
			}

			if (xmlReader.IsEmptyElement)
			{
				entityDeserializer = null;
			}

			xmlReader.Read();
			return entityDeserializer;
		}

		// Primitive, string and enum values come from the element text, and the read also moves
		// past the end tag.
		SetValue(xmlReader.ReadElementContentAsString());
		return null;
	}

	/// <summary>
	/// Checks a condition of the form Name==Value or Name!=Value against a sibling property's
	/// stored value. Both sides are converted to that property's type and compared with
	/// object.Equals. A null condition always counts as true.
	/// </summary>
	private bool IsConditionTrue(string condition, IEnumerable<PropertyDeserializer> entityPropertyDeserializers)
	{
		if (condition == null)
		{
			return true;
		}

		if (string.IsNullOrEmpty(condition))
		{
			throw new ConditionEmptySerializerException(string.Format("Condition attribute of property '{0}' of object '{1}' is empty.", _property.Name, _entityDeserializer.PropertyObject.GetType().Name));
		}

		string[] comparators = new string[] { "==", "!=" };
		// Example: Mode!=Auto splits into Mode and Auto and negates the equality result, while
		// A==B==C gives three parts and throws. Spaces are not trimmed, so Mode == Auto looks up a
		// property named "Mode ".
		var notComparison = condition.Contains(comparators[1]);
		var items = condition.Split(comparators, StringSplitOptions.None);
		if (items.Length != 2)
		{
			throw new ConditionNoOperatorSerializerException(string.Format("Condition attribute of property '{0}' of object '{1}' does not contain operator (== or !=).", _property.Name, _entityDeserializer.PropertyObject.GetType().Name));
		}

		var conditionPropertyName = items[0];
		var conditionValue = items[1];
		var conditionPropertyDeserializer = entityPropertyDeserializers.SingleOrDefault(x => x.Property.Name == conditionPropertyName);
		if (conditionPropertyDeserializer == null)
		{
			throw new ConPropertyNotExistingSerializerException(string.Format("The specified condition property name '{2}' of condition attribute of property '{0}' of object '{1}' has not been found.", _property.Name, _entityDeserializer.PropertyObject.GetType().Name, conditionPropertyName));
		}

		// The sibling's value is whatever it holds at this point, including a fallback already
		// assigned while validating a higher-priority property.
		var conditionNativeValue = Common.ConvertTo(conditionPropertyDeserializer._simpleValue, conditionPropertyDeserializer._primitiveOrStringType);
		var conditionValueConverted = Common.ConvertTo(conditionValue, conditionPropertyDeserializer._primitiveOrStringType);
		var resultCondition = object.Equals(conditionNativeValue, conditionValueConverted);
		return notComparison ? !resultCondition : resultCondition;
	}

	/// <summary>
	/// Returns false only when a failing rule is marked IgnoreWhenFailed, which also marks the
	/// nearest IgnoreRootWhenFailed entity as ignored. A failing rule without IgnoreWhenFailed
	/// throws unless it has a fallback value; the fallback then replaces a primitive value and the
	/// result stays true.
	/// </summary>
	internal bool ValidateAndApplyProperty(ref bool disableObject, IEnumerable<PropertyDeserializer> entityPropertyDeserializers, List<ValidationMessage> validationMessageList, bool suppressValidationMessages)
	{
		// Attributes of old model does not have MinOccurs. It is assumed, that there is no optional attribute is defined in the old model.
		// Important! Also check, whether _simpleValue is null, because there may be attributes whose min Occruances is zero, but property is used in customserializer and validation.
		if (_aggregationType != AggregationTypes.List && _simpleValue == null && _property.MinOccursSpecified && _property.MinOccurs == MinOccurrence.ZeroTimes)
		{
			return true;
		}

		bool ret = true;
		if (_property.Validation != null)
		{
			foreach (var validation in _property.Validation)
			{
				// A rule fails when its condition holds and none of its items accepts the value,
				// so the items act as alternatives.
				if (IsConditionTrue(validation.Condition, entityPropertyDeserializers) && !validation.Items.Any(x => x.Validate(_simpleValue, _entityValueCount, _primitiveOrStringType)))
				{
					// the validation failed, the validation message will be posted later
					// result entity is skipped by default
					bool ignoreEntityWhenFailed = true;
					if (validation.IgnoreWhenFailed)
					{
						// The validation failed, but the rule is IgnoreWhenFailed. In the case the the parent Entity have the attribute IgnoreRootWhenFailed too. Then the pendingvalidationmessages have to be forwarded to the parent, and this entity (that contains the property) has to be handled as not disabled

						// Check, if there was a deeper ignorewhenfailed entity in the parent context
						if (!_entityDeserializer.ChildValidationFailed())
						{
							// There was no deeper. Search in the upper context with LINQ
							foreach (var entityDeserializer in _parentDeserializers.Where(entityDeserializer => entityDeserializer.ChildValidationFailed()))
							{
								break;
							}
						}

						ignoreEntityWhenFailed = false;
					}

					ValidationMessage(suppressValidationMessages, validation, validationMessageList);
					disableObject |= validation.DisableWhenFailed;
					if (ignoreEntityWhenFailed && validation.FallbackValue == null)
					{
						throw new SerializerException(string.Format("Assignment of property '{0}' of object '{1}' failed, because data validation failed (MessageCode:  '{2}')", _property.Name, _entityDeserializer.PropertyObject.GetType().Name, validation.MessageCode));
					}

					// The fallback is assigned only while no earlier rule of this property has
					// turned the result false, and only to primitive, string or enum properties.
					if (ret && !_property.IsIgnored && _aggregationType == AggregationTypes.PrimitiveOrString)
					{
						// assign fall back value
						SetValue(validation.FallbackValue);
					}

					ret &= ignoreEntityWhenFailed;
				}
			}
		}

		return ret;
	}

	/// <summary>
	/// Queues the message instead of posting it, so EntityDeserializer can route it later. The
	/// arguments are the object path, then two values, each either read from a named property of
	/// the entity or taken as a literal.
	/// </summary>
	private void ValidationMessage(bool suppressValidationMessages, Validation validation, List<ValidationMessage> validationMessageList)
	{
		if (suppressValidationMessages)
		{
			return;
		}

		// Fill message args
		var args = new List<object>();
		args.Add(Common.GetObjectPath(_parentDeserializers.Select(x => x.PropertyObject), _entityDeserializer.PropertyObject));
		args.Add(!string.IsNullOrEmpty(validation.MessageCodeArg1Property) ? _entityDeserializer.PropertyObject.GetProperty(validation.MessageCodeArg1Property, (string)null) : validation.MessageCodeArg1Value);
		args.Add(!string.IsNullOrEmpty(validation.MessageCodeArg2Property) ? _entityDeserializer.PropertyObject.GetProperty(validation.MessageCodeArg2Property, (string)null) : validation.MessageCodeArg2Value);
		validationMessageList.Add(new ValidationMessage(validation.MessageCode, args.ToArray()));
	}
	#endregion Internal Methods
}
