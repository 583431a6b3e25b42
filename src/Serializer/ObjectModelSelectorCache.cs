using System;
using System.Collections.Generic;
using System.Linq;
using Scada.Common;

namespace Scada.WebEngine.Data.Serializer
{
    /// <summary>
    /// Cache container of all items for a defined type (according to a <c>MapTypeReference</c> object).
    /// </summary>
    internal partial class ObjectModelSelectorCache
    {
        /// <summary>
        /// Only used to get <c>MetaModelEntity</c> objects depending on specific attribute values.
        /// For a subsequent call of the same attribute values the <c>MetaModelEntity</c> are those who are cached.
        /// Keys are mapping values when the reference has an EntityMapping; otherwise the single
        /// entry is stored under key 0.
        /// </summary>
        private readonly Dictionary<int?, ObjectModelEntityCache> _entityCacheDictionary;

        private readonly Model _model;
        private readonly MapTypeReference _typeReference;

        private readonly ModelEntityMappingGroup _mappingGroup;

        /// <summary>
        /// Creates new instance.
        /// </summary>
        /// <remarks>
        ///     <para>If <paramref name="model"/> is null an <c>ArgumentNullException</c> gets thrown.</para>
        ///     <para>If <paramref name="typeReference"/> is null an <c>ArgumentNullException</c> gets thrown.</para>
        /// </remarks>
        /// <exception cref="System.ArgumentNullException">Is thrown if <paramref name="model"/> is null.</exception>
        /// <exception cref="System.ArgumentNullException">Is thrown if <paramref name="typeReference"/> is null.</exception>
        internal ObjectModelSelectorCache(Model model, MapTypeReference typeReference)
        {
            ArgumentValidation.Validate("model", model);
            ArgumentValidation.Validate("typeReference", typeReference);

            _model = model;
            _typeReference = typeReference;
            _entityCacheDictionary = new Dictionary<int?, ObjectModelEntityCache>();

            // The mapping group is resolved once here, so a missing group fails at construction
            // rather than on the first Get.
            if (!string.IsNullOrEmpty(_typeReference.EntityMapping))
            {
                // SingleOrDefault throws if two groups share the name.
                _mappingGroup = _model.EntityMappingGroups.SingleOrDefault(x => x.Name == _typeReference.EntityMapping);
                if (_mappingGroup == null)
                    throw new SerializerException(string.Format("PropertyObject mapping group '{0}' does not exist in meta model.", typeReference.EntityMapping));

            }
        }

        /// <summary>
        /// At least returns an <c>ObjectModelEntityCache</c>. If the typeinformation is ambigous, reading of attributes is needed to get the correct <c>MetaModelEntity</c>.
        /// </summary>
        /// <remarks>
        /// If <paramref name="attributes"/> is null an <c>ArgumentNullException</c> gets thrown.
        /// </remarks>
        /// <exception cref="System.ArgumentNullException">If <paramref name="attributes"/> is null an <c>ArgumentNullException</c> gets thrown.</exception>
        internal ObjectModelEntityCache Get(Dictionary<string, string> attributes)
        {
            ArgumentValidation.Validate("attributes", attributes);

            ObjectModelEntityCache entityCache;

            if (!string.IsNullOrEmpty(_typeReference.EntityMapping))
            {
                int attributeValue;
                // When the mapping property is absent, the default value is written back into the
                // caller's attribute dictionary, so later readers of that dictionary see it.
                if (!attributes.ContainsKey(_mappingGroup.MappingProperty))
                {
                    if (_mappingGroup.DefaultValueSpecified)
                    {
                        attributeValue = _mappingGroup.DefaultValue;
                        attributes.Add(_mappingGroup.MappingProperty, attributeValue.ToString());
                    }
                    else
                    {
                        throw new SerializerException(string.Format("Property '{0}' of entity mapping group '{1}' does not exist in source file.", _mappingGroup.MappingProperty, _mappingGroup.Name));
                    }
                }
                else
                {
                    // Convert.ToInt32 throws FormatException on non-numeric text and returns 0 for
                    // null.
                    attributeValue = Convert.ToInt32(attributes[_mappingGroup.MappingProperty]);
                }

                GetEntityValue(attributeValue, out entityCache);

                // GetEntityValue has just ensured this key exists, so the lookup cannot miss.
                return _entityCacheDictionary[attributeValue];
            }

            // Without an EntityMapping the type is fixed, so one entity cache is built on the
            // first call and reused.
            if (_entityCacheDictionary.Count == 0)
            {
                entityCache = new ObjectModelEntityCache(_model, _typeReference.Type);
                _entityCacheDictionary.Add(0, entityCache);
            }

            return _entityCacheDictionary[0];
        }

        private void GetEntityValue(int attributeValue, out ObjectModelEntityCache entityCache)
        {
            if (!_entityCacheDictionary.TryGetValue(attributeValue, out entityCache))
            {
                string type = null;

                // SingleOrDefault throws if the group maps the same value twice.
                EntityMapping mapping = _mappingGroup.EntityMapping.SingleOrDefault(x => x.Value.Equals(attributeValue));
                if (mapping == null)
                {
                    // An unmapped value falls back to FallbackType when given; its entity cache is
                    // still stored under the unmapped value, so each distinct unmapped value gets
                    // its own cache entry.
                    if (!string.IsNullOrEmpty(_mappingGroup.FallbackType))
                        type = _mappingGroup.FallbackType;
                    else
                        throw new SerializerException(string.Format("Entity mapping '{0}': No mapping for value '{1}' exists in meta model.", _typeReference.EntityMapping, attributeValue));
                }
                else
                {
                    type = mapping.Type;
                }

                entityCache = new ObjectModelEntityCache(_model, type);
                _entityCacheDictionary.Add(attributeValue, entityCache);
            }
        }
    }
}
