/*
 * Turns one XML element into a model object whose type and properties come from the object model
 * cache. Child elements go to per-property deserializers, which may return a nested
 * EntityDeserializer for the caller to feed with that child's own elements. ValidateAndApply
 * depends on the IsPropertyHandled flags set while reading, so it has to run after all child
 * elements have passed through Deserialize. CompleteDeserialize then attaches the object to its
 * parent through the callback given by the parent's PropertyDeserializer. Rule failures either
 * throw, assign a fallback, disable an object, or mark the nearest IgnoreRootWhenFailed entity as
 * ignored; their messages are posted to the sink or gathered in that entity.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using Scada.WebEngine.Localization;

namespace Scada.WebEngine.Data.Serializer
{
    [DebuggerDisplay("PropertyObject = {PropertyObject}")]
    internal class EntityDeserializer
    {
        #region Fields

        private readonly ObjectModelCache _objectModelCache;
        private readonly ISerializerMessageSink _messageSink;
        /// <summary>
        /// Order matters here: FirstOrDefault and the walks in ValidateAndApply act on the first
        /// matching entry of this sequence.
        /// </summary>
        private readonly IEnumerable<EntityDeserializer> _parentDeserializers; // the root context is not included
        private readonly Action<IPropertyObject> _deserializationCompletedAction;
        private readonly ObjectModelEntityCache _objectEntityCache;
        /// <summary>
        /// Keyed by Property.Name. Lookups that start from an element or attribute name go through
        /// _objectEntityCache.Properties first and then use the Name of the property they find.
        /// </summary>
        private readonly Dictionary<string, PropertyDeserializer> _propertyDeserializers;
        private IPropertyObject _propertyObject;
        /// <summary>
        /// Set by ChildValidationFailed. Once true, later child elements are skipped,
        /// ValidateAndApply returns false and the completion callback never runs, so the object is
        /// never attached to its parent.
        /// </summary>
        private bool _validationIgnoreEntity;
        /// <summary>
        /// These are messages that child entities forward to this one when it is the nearest
        /// IgnoreRootWhenFailed context. They are posted, or passed on to the next such context,
        /// only if this entity itself is not ignored.
        /// </summary>
        private readonly List<ValidationMessage> _pendingValidationMessages;
        /// <summary>
        /// Attributes of this element keyed by local name. They are read before the entity cache
        /// item is chosen, because GetEntityCacheItem receives them.
        /// </summary>
        private readonly Dictionary<string, string> _attributes;

        #endregion Fields

        #region Constructor

        internal EntityDeserializer(ObjectModelCache objectModelCache, ISerializerMessageSink messageSink, IEnumerable<EntityDeserializer> parentDeserializers, XmlReader xmlReader, MapTypeReference reference, Action<IPropertyObject> deserializationCompletedAction = null)
        {
            _objectModelCache = objectModelCache;
            _messageSink = messageSink;
            _parentDeserializers = parentDeserializers;
            _deserializationCompletedAction = deserializationCompletedAction;
            _attributes = new Dictionary<string, string>();
            // Must run before GetEntityCacheItem, which takes the attributes. When the element has
            // attributes, this leaves the reader on the last one.
            ReadAttributes(xmlReader);
            _pendingValidationMessages = new List<ValidationMessage>();
            _objectEntityCache = _objectModelCache.GetEntityCacheItem(reference, _attributes);
            // Needs _objectEntityCache to know which model type to create.
            CreatePropertyObject();
            // One PropertyDeserializer per model property, each holding this entity so it can
            // write into _propertyObject.
            _propertyDeserializers = _objectEntityCache.Properties.Values.ToDictionary(
                k => k.Name,
                e => new PropertyDeserializer(objectModelCache, messageSink, parentDeserializers, this, e));
            // Runs last because it needs both the property object and the property deserializers.
            // Properties given as attributes therefore count as handled before any child element
            // is read.
            ApplyAttributes();
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Checks that the reader is on the expected root start tag, builds the root with an empty
        /// parent list, then moves past the start tag so the next node is the first child or the
        /// end of the root.
        /// </summary>
        internal static EntityDeserializer DeserializeRoot(ObjectModelCache objectModelCache, ISerializerMessageSink messageSink, XmlReader xmlReader, string filePath)
        {
            if (xmlReader.NodeType != XmlNodeType.Element)
            {
                throw new SerializerException("The current node is no start tag.");
            }

            if (xmlReader.LocalName != objectModelCache.Model.RootEntity.XmlNodeName)
            {
                throw new SerializerException(string.Format("Expected root element '{0}' was not found. Instead element '{1}' has been found.", objectModelCache.Model.RootEntity.XmlNodeName, xmlReader.LocalName));
            }

            var xmlModelRoot = objectModelCache.Model.RootEntity;
            var entityDeserializer = new EntityDeserializer(objectModelCache, messageSink, new List<EntityDeserializer>(), xmlReader, xmlModelRoot);

            // Whether the reader is on the element or on one of its attributes, Read moves on to
            // the node after the start tag.
            xmlReader.Read();

            // The file type and version check runs only when the model names both identifying
            // attributes. If the root object lacks either property, the file is rejected.
            if (!string.IsNullOrEmpty(xmlModelRoot.TypeIdentifierAttribute) && !string.IsNullOrEmpty(xmlModelRoot.VersionIdentifierAttribute))
            {
                if (!entityDeserializer.PropertyObject.HasProperty(xmlModelRoot.TypeIdentifierAttribute) || !entityDeserializer.PropertyObject.HasProperty(xmlModelRoot.VersionIdentifierAttribute))
                {
                    throw new UnsupportedFileException(string.Format(Resources.Data_Exception_Serializer_UnsupportedFileFormat, filePath));
                }

                var fileType = entityDeserializer.PropertyObject.GetProperty(xmlModelRoot.TypeIdentifierAttribute, (string)null);
                if (fileType != xmlModelRoot.TypeIdentifier)
                {
                    throw new UnsupportedFileException(string.Format(Resources.Data_Exception_Serializer_WrongFileType, filePath, fileType, xmlModelRoot.TypeIdentifier));
                }

                var fileVersion = entityDeserializer.PropertyObject.GetProperty(xmlModelRoot.VersionIdentifierAttribute, (string)null);
                // The literal version value UnitTestDisabled is accepted in place of the model
                // version.
                if (fileVersion != xmlModelRoot.VersionIdentifier && fileVersion != "UnitTestDisabled")
                {
                    throw new UnsupportedFileException(string.Format(Resources.Data_Exception_Serializer_WrongFileVersion, filePath, fileVersion, xmlModelRoot.VersionIdentifier));
                }
            }

            return entityDeserializer;
        }

        #endregion Public Methods

        #region Internal Methods

        internal IPropertyObject PropertyObject { get { return _propertyObject; } }

        /// <summary>
        /// Returns false when this entity must not be used: it is already ignored, the filter
        /// rejects it, or a rule marked IgnoreWhenFailed fails. Missing required properties, and
        /// failing rules that have no fallback value, throw instead.
        /// </summary>
        internal bool ValidateAndApply(Func<IEnumerable<IPropertyObject>, IPropertyObject, bool> posFilterFunc, Action<IEnumerable<IPropertyObject>, IPropertyObject> disableObjectAction, bool suppressValidationMessages)
        {
            // This entity has to be ignored nevertheless upper deserializers might proceed
            if (_validationIgnoreEntity)
            {
                return false;
            }

            // call the positive filter function
            if (posFilterFunc != null)
            {
                var parentPropertyList = _parentDeserializers.Select(x => x.PropertyObject);
                var res = posFilterFunc(parentPropertyList, _propertyObject);
                if (!res)
                {
                    // If this entity fails, it is not longer relevant to handle the fallback values. Just set the fattached
                    // parent EntityDeserializer into the ignoreEntity state. Then this entity is not longer uses, but no entry
                    // in the failedChildEntities list has been done. That does not work, when the parent entity is also in the
                    // ignoreentity state. Then this entity will be ignored nonetheless, if it has a ignoreWhenFailed configuration.
                    if (!ChildValidationFailed())
                    {
                        foreach (var item in _parentDeserializers)
                        {
                            if (item.ChildValidationFailed())
                            {
                                break;
                            }
                        }
                    }

                    return false;
                }
            }

            // A property is required unless MinOccurs is specified as ZeroTimes, and it counts as
            // handled once it has appeared as an attribute or element. Example: required Name and
            // Id that never appeared produce the list "Name, Id".
            var missingProperties = _propertyDeserializers.Where(x => ((x.Value.Property.MinOccursSpecified && x.Value.Property.MinOccurs != MinOccurrence.ZeroTimes) || !x.Value.Property.MinOccursSpecified) && !x.Value.IsPropertyHandled);
            if (missingProperties.Any())
            {
                var missingPropertyNames = string.Empty;
                foreach (var item in missingProperties)
                {
                    if (!string.IsNullOrEmpty(missingPropertyNames))
                    {
                        missingPropertyNames += ", ";
                    }

                    missingPropertyNames += item.Key;
                }

                throw new SerializerException(string.Format("Following properties were not used during deserializing element type '{0}': {1}", _objectEntityCache.Name, missingPropertyNames));
            }

            var overallPendingValidationMessages = new List<ValidationMessage>();
            bool objectDisable = false;
            // Higher ValidationPriority goes first, so a fallback assigned to one property is
            // already in place when a lower-priority property's condition reads it. objectDisable
            // is shared across the loop and collects DisableWhenFailed from every failing rule.
            foreach (var item in _propertyDeserializers.Values.OrderByDescending(x => x.Property.ValidationPriority))
            {
                if (!item.ValidateAndApplyProperty(ref objectDisable, _propertyDeserializers.Values, overallPendingValidationMessages, suppressValidationMessages))
                {
                    // Messages gathered so far are still posted or forwarded even though this
                    // entity is rejected.
                    ProcessPendingValidationMessages(overallPendingValidationMessages);
                    return false;
                }
            }

            ProcessPendingValidationMessages(overallPendingValidationMessages);

            if (disableObjectAction != null && objectDisable)
            {
                // Walks up to the first entity, starting with this one, whose type is
                // IsRootDisableWhenFailed. Each parent passed on the way is removed from
                // propertyList, so the list ends up holding only the parents after the chosen
                // object. If no entity qualifies, nothing is disabled.
                bool disableWhenFailed = _objectEntityCache.IsRootDisableWhenFailed;
                IPropertyObject propertyObject = _propertyObject;
                var propertyList = new List<IPropertyObject>(_parentDeserializers.Select(x => x.PropertyObject));
                if (!disableWhenFailed)
                {
                    foreach (var parentDeserializer in _parentDeserializers)
                    {
                        propertyList.Remove(parentDeserializer._propertyObject);
                        disableWhenFailed = parentDeserializer._objectEntityCache.IsRootDisableWhenFailed;
                        propertyObject = parentDeserializer._propertyObject;
                        if (disableWhenFailed)
                        {
                            break;
                        }
                    }
                }

                if (disableWhenFailed)
                {
                    disableObjectAction(propertyList, propertyObject);
                }
            }

            return true;
        }

        /// <summary>
        /// Routes one child element to the matching PropertyDeserializer. Returns a nested
        /// EntityDeserializer when the child is an entity the caller must continue with, or null
        /// when the element was consumed or skipped.
        /// </summary>
        internal EntityDeserializer Deserialize(IEnumerable<EntityDeserializer> parentDeserializers, XmlReader xmlReader, Func<IPropertyObject, bool> preProcessFilterFunc)
        {
            var elementName = xmlReader.LocalName;
            // An element name such as Value_12 maps to the property name Value_.
            var propertyName = GetXmlElementName(elementName);

            if (_validationIgnoreEntity)
            {
                // Skip consumes the whole child subtree, keeping the reader in step for an ignored
                // entity.
                xmlReader.Skip();
                return null;
            }

            Property property;
            if (!_objectEntityCache.Properties.TryGetValue(propertyName, out property))
            {
                // Unknown elements are skipped only when the entity type allows it. Otherwise
                // reading stops with an exception that names the element as written.
                if (_objectEntityCache.IgnoreNotDefinedProperties)
                {
                    xmlReader.Skip();
                    return null;
                }

                throw new SerializerException(string.Format("Property '{0}' of entity type '{1}' does not exist in meta model.", elementName, _objectEntityCache.Name));
            }

            var propertyDeserializer = _propertyDeserializers[property.Name];
            return propertyDeserializer.DeserializeProperty(parentDeserializers, xmlReader, preProcessFilterFunc);
        }

        /// <summary>
        /// Hands the finished object to the parent through the callback: AddValue for list
        /// properties, SetValue for single ones, none for the root. Ignored entities are never
        /// attached.
        /// </summary>
        internal void CompleteDeserialize()
        {
            if (!_validationIgnoreEntity && _deserializationCompletedAction != null)
            {
                _deserializationCompletedAction(_propertyObject);
            }
        }

        /// <summary>
        /// Marks this entity ignored only if its type is IgnoreRootWhenFailed. The return value
        /// tells callers walking up the parents whether they can stop.
        /// </summary>
        internal bool ChildValidationFailed()
        {
            if (_objectEntityCache.IsRootIgnoreWhenFailed)
            {
                _validationIgnoreEntity = true;
                return true;
            }

            return false;
        }
        #endregion Internal Methods

        #region Private Methods

        /// <summary>
        /// Namespace declarations come back as attributes too; ApplyAttributes drops them unless a
        /// property has that name. Two attributes with the same local name in different namespaces
        /// make Add throw ArgumentException.
        /// </summary>
        private void ReadAttributes(XmlReader xmlReader)
        {
            if (xmlReader.HasAttributes)
            {
                while (xmlReader.MoveToNextAttribute())
                {
                    _attributes.Add(xmlReader.LocalName, xmlReader.Value);
                }
            }
        }

        private void CreatePropertyObject()
        {
            var modelType = _objectModelCache.GetModelType(_objectEntityCache.Name);
            // The model type needs a public parameterless constructor and must implement
            // IPropertyObject; otherwise creating or casting it throws.
            _propertyObject = (IPropertyObject)Activator.CreateInstance(modelType);
        }

        private void ApplyAttributes()
        {
            // Unlike child elements, attributes that match no property are passed over silently.
            foreach (var item in _attributes)
            {
                Property property;
                if (_objectEntityCache.Properties.TryGetValue(item.Key, out property))
                {
                    _propertyDeserializers[property.Name].ApplyAttributeValue(item.Value);
                }
            }
        }

        /// <summary>
        /// With no IgnoreRootWhenFailed entity among the parents, messages are posted now.
        /// Otherwise they are appended to the first such parent and handled when that parent's own
        /// ValidateAndApply runs. Messages forwarded into this entity go nowhere if it is ignored,
        /// while the current property messages always go on.
        /// </summary>
        private void ProcessPendingValidationMessages(List<ValidationMessage> pendingValidationMessages)
        {
            var parentIgnoreEntityDeserializer = _parentDeserializers.FirstOrDefault(x => x._objectEntityCache.IsRootIgnoreWhenFailed);
            if (parentIgnoreEntityDeserializer == null)
            {
                // We are not in any IgnoreRootWhenFailed context
                if (!_validationIgnoreEntity)
                {
                    // In this entity is no validation problem occured. Post the Entity validation problems
                    foreach (var item in _pendingValidationMessages)
                    {
                        _messageSink.PostMessage(item.MessageCode, item.Args);
                    }
                }

                // Post the current pendingMessages
                foreach (var item in pendingValidationMessages)
                {
                    _messageSink.PostMessage(item.MessageCode, item.Args);
                }
            }
            else
            {
                // There is a parent entity with a IgnoreRootWhenFailed set. Save the property validation messages of this entity in the 
                // deserializer of the next level IgnoreWhenFailed context, together with the
                // messages that its children forwarded to this entity, unless it is ignored.
                if (!_validationIgnoreEntity)
                {
                    parentIgnoreEntityDeserializer._pendingValidationMessages.AddRange(_pendingValidationMessages);
                }
                parentIgnoreEntityDeserializer._pendingValidationMessages.AddRange(pendingValidationMessages);
            }
        }

        /// <summary>
        /// Strips a numeric suffix after the last underscore but keeps the underscore. Value_12
        /// gives Value_ and A_B_3 gives A_B_, while Value_x and Value stay unchanged. A bare
        /// trailing underscore also stays, because int.TryParse fails on the empty suffix.
        /// </summary>
        private static string GetXmlElementName(string elementName)
        {
            if (elementName.Contains("_"))
            {
                int index = elementName.LastIndexOf('_') + 1;
                int counter;
                if (int.TryParse(elementName.Substring(index), out counter))
                {
                    return elementName.Substring(0, index);
                }
            }

            return elementName;
        }

        #endregion Private Methods
    }
}
