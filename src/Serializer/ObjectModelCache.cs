using System;
using System.Collections.Generic;
using Scada.Common;

namespace Scada.WebEngine.Data.Serializer
{
    /// <summary>
    /// Cache container for runtime-deserialized meta-model information (incl. performance info).
    /// </summary>
    internal class ObjectModelCache
    {
        private readonly Model _model;
        private readonly Dictionary<string, ObjectModelSelectorCache> _entityCacheDictionary;
        private readonly Dictionary<string, Type> _typeCache;
        /// <summary>
        /// Keys are include prefixes in lower case, mapped to (namespace, assembly) for resolving
        /// "prefix::Type" names.
        /// </summary>
        private readonly Dictionary<string, Tuple<string, string>> _includeCache;

        /// <summary>
        /// Creates new instance.
        /// </summary>
        /// <remarks>If <paramref name="objectMetaModelReference"/> is null a <c>ArgumentNullException</c> gets thrown.</remarks>
        /// <exception cref="System.ArgumentNullException">If <paramref name="objectMetaModelReference"/> is null a <c>ArgumentNullException</c> gets thrown.</exception>
        internal ObjectModelCache(IObjectMetaModelReference objectMetaModelReference)
        {
            ArgumentValidation.Validate("objectMetaModelReference", objectMetaModelReference);

            _model = objectMetaModelReference.Model;
            _entityCacheDictionary = new Dictionary<string, ObjectModelSelectorCache>();
            _typeCache = new Dictionary<string, Type>();
            _includeCache = new Dictionary<string, Tuple<string, string>>();

            // Two includes whose prefixes differ only in case make Add throw, because keys are
            // lower-cased first.
            if (Model.Includes != null && Model.Includes.Include != null)
                foreach (Include include in Model.Includes.Include)
                    _includeCache.Add(include.Prefix.ToLower(), new Tuple<string, string>(include.Namespace, include.Assembly));
        }

        /// <summary>
        /// Gets the meta-model.
        /// </summary>
        internal Model Model => _model;

        /// <summary>
        /// Gets the item according to type and attributes.
        /// </summary>
        internal ObjectModelEntityCache GetEntityCacheItem(MapTypeReference typeReference, Dictionary<string, string> attributes)
        {
            ArgumentValidation.Validate("typeReference", typeReference);
            ArgumentValidation.Validate("attributes", attributes);

            ObjectModelSelectorCache selectorCache;
            // Keyed by type name only, so two type references with the same Type but different
            // EntityMapping share the first selector cache created.
            if (!_entityCacheDictionary.TryGetValue(typeReference.Type, out selectorCache))
            {
                selectorCache = new ObjectModelSelectorCache(_model, typeReference);
                _entityCacheDictionary.Add(typeReference.Type, selectorCache);
            }

            return selectorCache.Get(attributes);
        }

        /// <summary>
        /// Gets the item according to type and attributes.
        /// </summary>
        internal ObjectModelEntityCache GetEntityCacheItem(MapTypeReference typeReference, IPropertyObject propertyObject)
        {
            ArgumentValidation.Validate("typeReference", typeReference);
            ArgumentValidation.Validate("propertyObject", propertyObject);

            ObjectModelSelectorCache selectorCache;
            if (!_entityCacheDictionary.TryGetValue(typeReference.Type, out selectorCache))
            {
                selectorCache = new ObjectModelSelectorCache(_model, typeReference);
                _entityCacheDictionary.Add(typeReference.Type, selectorCache);
            }

            return selectorCache.Get(propertyObject);
        }

        /// <summary>
        /// Gets a model type according to a given type name.
        /// </summary>
        /// <remarks>If  a <paramref name="typeName"/> cannot be resolved to a type an <c>SerializerException</c> gets thrown.</remarks>
        /// <exception cref="SerializerException">If a <paramref name="typeName"/> cannot be resolved to a type an <c>SerializerException</c> gets thrown.</exception>
        internal Type GetModelType(string typeName)
        {
            bool isPrimitiveOrStringType;
            return GetModelType(typeName, out isPrimitiveOrStringType);
        }

        /// <summary>
        /// Gets a model type according to a given type name.
        /// </summary>
        /// <remarks>
        ///     <para>If  a <paramref name="typeName"/> cannot be resolved to a type an <c>SerializerException</c> gets thrown.</para>
        ///     <para>If  a <paramref name="typeName"/> needs any resolving, it gets cached to improve performance for subsequent calls.</para>
        /// </remarks>
        /// <exception cref="SerializerException">If a <paramref name="typeName"/> cannot be resolved to a type an <c>SerializerException</c> gets thrown.</exception>
        internal Type GetModelType(string typeName, out bool isPrimitiveOrStringType)
        {
            isPrimitiveOrStringType = false;

            string t = typeName;

            // "prefix::Name" becomes "Namespace.Name, Assembly" from the include table, e.g.
            // "ui::Button" with include ("ui", "App.Controls", "AppLib") gives
            // "App.Controls.Button, AppLib".
            if (t.Contains("::"))
            {
                int separatorIndex = t.IndexOf("::", StringComparison.InvariantCulture);
                // Only the first "::" separates the prefix; any later "::" stays in the postfix.
                string prefix = t.Substring(0, separatorIndex).ToLower();
                string postfix = t.Substring(separatorIndex + 2);

                Tuple<string, string> include;
                // The prefix is already lower-cased, so the second ToLower has no effect on the
                // lookup.
                if (!_includeCache.TryGetValue(prefix.ToLower(), out include))
                    throw new SerializerException(string.Format("No definition for type prefix '{0}' found", prefix));

                t = include.Item1 + "." + postfix + ", " + include.Item2;
            }
            else if (!t.Contains(".") && Model.Includes != null)
            {
                t = Model.Includes.DefaultNamespace + "." + typeName + ", " + Model.Includes.DefaultAssembly;
            }

            Type type;
            // The cache is keyed by the qualified name, so the same type reached by a prefixed and
            // a default spelling is stored once per spelling.
            if (!_typeCache.TryGetValue(t, out type))
            {
                // Type.GetType returns null instead of throwing when the type is not found, which
                // the next check turns into a SerializerException; failures are not cached and are
                // retried on every call.
                type = Type.GetType(t);
                if (type == null)
                    throw new SerializerException(string.Format("Type '{0}' (interpreted as '{1}') cannot be associated to a CLR type.", typeName, t));

                _typeCache.Add(t, type);
            }

            // Only CLR primitives and string set the flag; enums, decimal and DateTime are not
            // primitives and leave it false.
            if (type.IsPrimitive || type == typeof(string))
                isPrimitiveOrStringType = true;

            return type;
        }
    }
}
