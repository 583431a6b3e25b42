/*
 * Converts a tree of property objects to and from XML files, guided by a meta-model whose entity
 * and property definitions are looked up through one ObjectModelCache built per serializer
 * instance. Serialize checks that the generic root type matches the meta-model root entity, stamps
 * the type and version identifiers, then walks the object tree recursively with SerializeEntity.
 * Deserialize reads the file forward with an XmlReader and keeps a stack of EntityDeserializer
 * objects: a start element pushes the deserializer returned for it, and the matching end element
 * pops it and runs validation and completion through FinalizeElement. An empty element has no end
 * element, so it is pushed and popped in the same step.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Scada.Common;

namespace Scada.WebEngine.Data.Serializer
{
    /// <summary>
    /// Provides the functionality to serialize or deserialize <c>IPropertyObject</c> objects to XML.
    /// </summary>
    /// <typeparam name="TRootObjectType">The type of the subject element for serialization.</typeparam>
    public class ObjectModelSerializer<TRootObjectType> where TRootObjectType : class, IPropertyObject
    {
        private readonly ISerializerMessageSink _messageSink;
        /// <summary>
        /// Shared by every Serialize and Deserialize call on this instance, so entity, selector and
        /// type lookups resolved once are reused by later calls.
        /// </summary>
        private readonly ObjectModelCache _objectModelCache;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <remarks>If <paramref name="objectMetaModelReference"/> is null an <c>ArgumentNullException</c> gets thrown.</remarks>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="objectMetaModelReference"/> is null.</exception>
        public ObjectModelSerializer(IObjectMetaModelReference objectMetaModelReference, ISerializerMessageSink messageSink = null)
        {
            ArgumentValidation.Validate("objectMetaModelReference", objectMetaModelReference);

            _objectModelCache = new ObjectModelCache(objectMetaModelReference);
            // May stay null; it is only handed on to the root EntityDeserializer.
            _messageSink = messageSink;
        }

        /// <summary>
        /// Serializes a given subject element according to the meta-model to a specified file-path.
        /// </summary>
        /// <remarks>
        ///     <para>If <paramref name="filePath"/> is null an <c>ArgumentNullException</c> gets thrown.</para>
        ///     <para>If <paramref name="filePath"/> is not a valid file an <c>MetaException</c> gets thrown.</para>
        ///     <para>If <paramref name="subjectElement"/> is null an <c>ArgumentNullException</c> gets thrown.</para>
        /// </remarks>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="filePath"/> is null.</exception>
        /// <exception cref="System.ArgumentException">Thrown when <paramref name="filePath"/> is not a valid file.</exception>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="subjectElement"/> is null.</exception>
        public void Serialize(string filePath, TRootObjectType subjectElement)
        {
            ArgumentValidation.ValidateFilePath("filePath", filePath);
            ArgumentValidation.Validate("subjectElement", subjectElement);

            // Namespace and simple type name must both equal the meta-model values; the assembly
            // name is compared only when the meta-model names one. For example, with namespace
            // "A.B", root type "Plant" and no assembly, the root type A.B.Plant passes whatever
            // assembly it lives in.
            if (_objectModelCache.Model.Entities.EntityTypesNamespace != typeof(TRootObjectType).Namespace ||
                _objectModelCache.Model.RootEntity.Type != typeof(TRootObjectType).Name ||
                _objectModelCache.Model.Entities.EntityTypesAssembly != null && _objectModelCache.Model.Entities.EntityTypesAssembly != typeof(TRootObjectType).Assembly.GetName().Name)
                throw new SerializerException(string.Format("The type of root element '{0}' does not match the meta model type '{1}'.", typeof(TRootObjectType).FullName, _objectModelCache.Model.RootEntity.Type));

            RootEntity rootEntity = _objectModelCache.Model.RootEntity;

            // Identifiers are written only when both attribute names are configured, and the
            // meta-model values overwrite what the subject element held, so the file always
            // carries the meta-model's type and version.
            if (!string.IsNullOrEmpty(rootEntity.TypeIdentifierAttribute) && !string.IsNullOrEmpty(rootEntity.VersionIdentifierAttribute))
            {
                if (!subjectElement.HasProperty(rootEntity.TypeIdentifierAttribute) || !subjectElement.HasProperty(rootEntity.VersionIdentifierAttribute))
                    throw new SerializerException(string.Format("The subject element have to define properties '{0}' and '{1}", rootEntity.TypeIdentifierAttribute, rootEntity.VersionIdentifierAttribute));

                subjectElement.SetPropertyValue<string>(rootEntity.TypeIdentifierAttribute, rootEntity.TypeIdentifier);
                subjectElement.SetPropertyValue<string>(rootEntity.VersionIdentifierAttribute, rootEntity.VersionIdentifier);
            }

            // The StreamWriter creates the file or overwrites an existing one at filePath.
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(filePath))
            {
                using (var xmlWriter = XmlWriter.Create(writer))
                {
                    xmlWriter.WriteStartDocument();

                    // The root entity is resolved through the same cache as every child, so an
                    // entity mapping on the root is honoured too.
                    ObjectModelEntityCache entityCache = _objectModelCache.GetEntityCacheItem(_objectModelCache.Model.RootEntity, subjectElement);
                    SerializeEntity(_objectModelCache, entityCache, xmlWriter, subjectElement, _objectModelCache.Model.RootEntity.XmlNodeName);

                    xmlWriter.WriteEndDocument();
                }
            }
        }

        /// <summary>
        /// Writes one element named xmlNodeName for rootPropertyObject and recurses into nested
        /// objects. Properties are walked twice because XmlWriter needs every attribute written
        /// before any child content.
        /// </summary>
        private static void SerializeEntity(ObjectModelCache objectModelCache, ObjectModelEntityCache entityCache, XmlWriter xmlWriter, IPropertyObject rootPropertyObject, string xmlNodeName)
        {
            xmlWriter.WriteStartElement(xmlNodeName);

            // properties as attributes
            foreach (Property property in entityCache.Properties.Values)
            {
                if (property.IsIgnored)
                    continue;

                if (!property.IsXmlAttribute)
                    continue;

                var propertyValue = rootPropertyObject.Properties[property.Name] as ISimpleValueProperty;
                // The attribute name falls back to the property name when XmlNodeName is null.
                xmlWriter.WriteStartAttribute(property.XmlNodeName ?? property.Name);

                // A null value leaves the attribute empty, since WriteValue then writes nothing
                // between start and end.
                WriteValue(xmlWriter, propertyValue.Value);

                xmlWriter.WriteEndAttribute();
            }

            // properties as elements
            foreach (Property property in entityCache.Properties.Values)
            {
                if (property.IsIgnored)
                    continue;

                if (property.IsXmlAttribute)
                    continue;

                string newXmlNodeName = property.XmlNodeName ?? property.Name;

                // A missing property beeps and stops with the property and object names.
                if (!rootPropertyObject.HasProperty(property.Name))
                {
                    Console.Beep();
                    throw new SerializerException(string.Format("Property '{0}' of object '{1}' does not exist.", property.Name, rootPropertyObject.GetType().Name));
                }

                // The object's properties are looked up by property name, while the entity cache's
                // dictionary is keyed by XML node name when one is set.
                IProperty storedProperty = rootPropertyObject.Properties[property.Name];

                // 'list properties' to many elements
                if (storedProperty is ListValueProperty)
                {
                    var listProperty = storedProperty as ListValueProperty;

                    // Each list item becomes its own element, and the child entity is resolved per
                    // item, so items of one list can map to different entity types through an
                    // entity mapping.
                    for (int n = 0; n < listProperty.Count; n++)
                    {
                        var value = listProperty[n];

                        ObjectModelEntityCache childEntityCache = objectModelCache.GetEntityCacheItem(property, value);
                        string newPropXmlNodeName = newXmlNodeName;

                        // A node name ending in an underscore gets the item index appended, so
                        // "Channel_" yields "Channel_0", "Channel_1" and so on; any other name is
                        // repeated unchanged for every item.
                        if (newXmlNodeName.EndsWith("_"))
                            newPropXmlNodeName += n.ToString(CultureInfo.InvariantCulture);

                        SerializeEntity(objectModelCache, childEntityCache, xmlWriter, value, newPropXmlNodeName);
                    }
                }

                // simple properties with one element
                else if (storedProperty is ISimpleValueProperty)
                {
                    var simpleProperty = storedProperty as ISimpleValueProperty;
                    // A nested property object recurses with its own entity definition; any other
                    // value is written as the text of a single element.
                    if (simpleProperty.Value is IPropertyObject)
                    {
                        var propObj = simpleProperty.Value as IPropertyObject;
                        ObjectModelEntityCache childEntityCache = objectModelCache.GetEntityCacheItem(property, propObj);
                        SerializeEntity(objectModelCache, childEntityCache, xmlWriter, propObj, newXmlNodeName);
                    }
                    else
                    {
                        xmlWriter.WriteStartElement(newXmlNodeName);

                        // A null value produces an empty element.
                        WriteValue(xmlWriter, simpleProperty.Value);

                        xmlWriter.WriteEndElement();
                    }
                }
                else
                {
                    // Property kinds other than list values or simple values stop serialization
                    // with NotImplementedException.
                    throw new NotImplementedException();
                }
            }

            xmlWriter.WriteEndElement();
        }

        private static void WriteValue(XmlWriter xmlWriter, object value)
        {
            if (value == null)
                return;

            // enums need to be converted to their underlying primitive types
            if (value.GetType().IsEnum)
            {
                // Enums are written as their numeric value rather than their name: a member whose
                // underlying int is 3 becomes the Int32 value 3 and is written as "3".
                value = Convert.ChangeType(value, ((Enum)value).GetTypeCode());
            }

            xmlWriter.WriteValue(value);
        }

        /// <summary>
        /// Deserializes given subject element according to the meta-model from a specified file-path.
        /// </summary>
        /// <remarks>
        ///     <para>If <paramref name="filePath"/> is null an <c>ArgumentNullException</c> gets thrown.</para>
        ///     <para>If <paramref name="filePath"/> is not a valid file an <c>ArgumentException</c> gets thrown.</para>
        /// </remarks>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="filePath"/> is null.</exception>
        /// <exception cref="System.ArgumentException">Thrown when <paramref name="filePath"/> is not a valid file.</exception>
        public TRootObjectType Deserialize(string filePath, Func<IPropertyObject, bool> preProcessFilterFunc = null, Func<IEnumerable<IPropertyObject>, IPropertyObject, bool> posFilterFunc = null, Action<IEnumerable<IPropertyObject>, IPropertyObject> disableObjectAction = null, bool suppressValidationMessages = false)
        {
            // The file must already exist before it is opened for reading.
            ArgumentValidation.ValidateExistingFile("filePath", filePath);
            Stack<EntityDeserializer> parentElementStack = new Stack<EntityDeserializer>();

            IPropertyObject rootObject = null;

            using (System.IO.StreamReader reader = new System.IO.StreamReader(filePath))
            {
                using (XmlReader xmlReader = XmlReader.Create(reader))
                {
                    // The Element branch does not advance the reader here, so DeserializeElement
                    // and the EntityDeserializer calls it makes have to move past the element;
                    // otherwise the loop would revisit the same node.
                    while (!xmlReader.EOF)
                    {
                        switch (xmlReader.NodeType)
                        {
                            case XmlNodeType.Element:
                                // Captured before DeserializeElement, which may move the reader
                                // off the element so the flag no longer describes it.
                                bool isEmptyElement = xmlReader.IsEmptyElement;
                                EntityDeserializer entityDeserializer = DeserializeElement(xmlReader, filePath, parentElementStack, preProcessFilterFunc, ref rootObject);
                                // When DeserializeElement returns null nothing was pushed, so
                                // there is nothing to pop or finalize.
                                if (isEmptyElement && entityDeserializer != null)
                                {
                                    // squeeze the stack for empty elements
                                    parentElementStack.Pop();
                                    FinalizeElement(posFilterFunc, disableObjectAction, suppressValidationMessages, entityDeserializer);
                                }

                                break;
                            case XmlNodeType.EndElement:
                                // Pops the deserializer of the element being closed, which is the
                                // one at the top of the stack, and finalizes it before the parent
                                // continues.
                                entityDeserializer = parentElementStack.Pop();
                                FinalizeElement(posFilterFunc, disableObjectAction, suppressValidationMessages, entityDeserializer);

                                xmlReader.Read();
                                break;
                            case XmlNodeType.None:
                            case XmlNodeType.Whitespace:
                            case XmlNodeType.XmlDeclaration:
                                xmlReader.Read();
                                break;
                            // Any other node type reaching this loop, such as a comment or
                            // processing instruction, throws.
                            default:
                                throw new NotImplementedException();
                        }
                    }
                }
            }

            // A non-empty stack means elements were opened but never closed through this loop,
            // i.e. the file did not match the structure the meta-model expects.
            if (parentElementStack.Count != 0)
                throw new SerializerException(string.Format("It wasn't possible to read the XML file successfully. Please ensure that the meta model correspond to the XML struture.", typeof(TRootObjectType).FullName, _objectModelCache.Model.RootEntity.Type));

            // Also catches a file without a root element, where rootObject stays null.
            if (rootObject is TRootObjectType == false)
                throw new SerializerException(string.Format("The type of root element '{0}' does not match the meta model type '{1}'.", typeof(TRootObjectType).FullName, _objectModelCache.Model.RootEntity.Type));

            return rootObject as TRootObjectType;
        }

        private static void FinalizeElement(Func<IEnumerable<IPropertyObject>, IPropertyObject, bool> posFilterFunc, Action<IEnumerable<IPropertyObject>, IPropertyObject> disableObjectAction, bool suppressValidationMessages, EntityDeserializer entityDeserializer)
        {
            // CompleteDeserialize runs only when ValidateAndApply returns true.
            if (entityDeserializer.ValidateAndApply(posFilterFunc, disableObjectAction, suppressValidationMessages))
                entityDeserializer.CompleteDeserialize();
        }

        /// <summary>
        /// The first element seen on an empty stack becomes the root; every later element is handed
        /// to the deserializer at the top of the stack, which belongs to the enclosing element.
        /// </summary>
        private EntityDeserializer DeserializeElement(XmlReader xmlReader, string filePath, Stack<EntityDeserializer> parentElementStack, Func<IPropertyObject, bool> preProcessFilterFunc, ref IPropertyObject rootObject)
        {
            if (parentElementStack.Count == 0)
            {
                EntityDeserializer rootEntityDeserializer = EntityDeserializer.DeserializeRoot(_objectModelCache, _messageSink, xmlReader, filePath);
                parentElementStack.Push(rootEntityDeserializer);
                // Passed back by ref so Deserialize keeps the root object after its deserializer
                // has been popped and the stack is empty again.
                rootObject = rootEntityDeserializer.PropertyObject;
                return rootEntityDeserializer;
            }

            EntityDeserializer newEntityDeserializer = parentElementStack.Peek().Deserialize(parentElementStack, xmlReader, preProcessFilterFunc);
            if (newEntityDeserializer != null)
                parentElementStack.Push(newEntityDeserializer);

            return newEntityDeserializer;
        }
    }
}
