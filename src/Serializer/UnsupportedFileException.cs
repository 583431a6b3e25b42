/*
 * Raised by DeserializeRoot when the root lacks the type or version attributes or their values
 * differ from the model; it derives from UserException, not SerializerException.
 */
using System;
using System.Runtime.Serialization;
namespace Scada.WebEngine.Data.Serializer;
[Serializable()]
public class UnsupportedFileException : UserException
{
	public UnsupportedFileException() { }
	public UnsupportedFileException(string message) : base(message) { }
	public UnsupportedFileException(string message, Exception inner) : base(message, inner) { }
	protected UnsupportedFileException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
}
