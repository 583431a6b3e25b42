/*
 * Defines the serializer's exception types. SerializerException covers invalid or unexpected input
 * during deserialization, and three internal subclasses are thrown by PropertyDeserializer for
 * malformed validation conditions. Each type has the usual four constructors, including the
 * protected one that runtime serialization uses together with the Serializable attribute.
 */
using System;
using System.Runtime.Serialization;
namespace Scada.WebEngine.Data.Serializer;
[Serializable()]
public class SerializerException : Exception
{
	public SerializerException()
	{
	}
	public SerializerException(string message) : base(message)
	{
	}
	public SerializerException(string message, Exception inner) : base(message, inner)
	{
	}
	/// <summary>
	/// Runtime serialization uses this to rebuild the exception from SerializationInfo; the
	/// subclasses chain to it.
	/// </summary>
	protected SerializerException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
	}
}

/// <summary>
/// Thrown when a validation condition is the empty string; a null condition means there is no
/// condition.
/// </summary>
[Serializable()]
internal class ConditionEmptySerializerException : SerializerException
{
	public ConditionEmptySerializerException()
	{
	}
	public ConditionEmptySerializerException(string message) : base(message)
	{
	}
	public ConditionEmptySerializerException(string message, Exception inner) : base(message, inner)
	{
	}
	protected ConditionEmptySerializerException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
	}
}

/// <summary>
/// Thrown when a condition does not split into exactly two parts around == or !=.
/// </summary>
[Serializable()]
internal class ConditionNoOperatorSerializerException : SerializerException
{
	public ConditionNoOperatorSerializerException()
	{
	}
	public ConditionNoOperatorSerializerException(string message) : base(message)
	{
	}
	public ConditionNoOperatorSerializerException(string message, Exception inner) : base(message, inner)
	{
	}
	protected ConditionNoOperatorSerializerException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
	}
}

/// <summary>
/// Thrown when the property named on the left of a condition is not a property of the same entity.
/// </summary>
[Serializable()]
internal class ConPropertyNotExistingSerializerException : SerializerException
{
	public ConPropertyNotExistingSerializerException()
	{
	}
	public ConPropertyNotExistingSerializerException(string message) : base(message)
	{
	}
	public ConPropertyNotExistingSerializerException(string message, Exception inner) : base(message, inner)
	{
	}
	protected ConPropertyNotExistingSerializerException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
	}
}
