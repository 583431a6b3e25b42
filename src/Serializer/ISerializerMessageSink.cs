/*
 * Sink for serializer messages given as a code and argument array.
 */
using System;

namespace Scada.WebEngine.Data.Serializer
{
    public interface ISerializerMessageSink
    {
        void PostMessage(String messageCode, object[] args);
    }
}
