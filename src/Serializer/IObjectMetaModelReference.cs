/*
 * Exposes the read-only Model an object refers to.
 */
namespace Scada.WebEngine.Data.Serializer
{
    public interface IObjectMetaModelReference
    {
        Model Model { get; }
    }
}
