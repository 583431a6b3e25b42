using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Scada.Common;

namespace Scada.WebEngine.Data.Serializer
{
    /// <summary>
    /// Cached object to have a fast access to deserialized informations.
    /// All references to <c>MetaModelEntity</c> can be resolved.
    /// </summary>
    internal class ObjectModelEntityCache
    {
        private readonly Model _model;
        private readonly ModelEntity[] _modelEntities;
        private Dictionary<string, Property> _properties;
        private readonly ModelEntity _entity;

        /// <summary>
        /// Creates a new instance of the class <c>ObjectModelEntityCache</c>.
        /// </summary>
        /// <remarks>
        /// <c>model</c> and <c>type</c> cannot be null. Otherwise an <c>ArgumentException</c> gets thrown.
        /// If <paramref name="type"/> cannot be found as an entity type in the meta-model an <c>SerializerException</c> gets thrown.
        /// </remarks>
        internal ObjectModelEntityCache(Model model, string type)
        {
            ArgumentValidation.Validate("model", model);
            ArgumentValidation.ValidateString("typeReference", type);

            _model = model;
            // The array runs from the requested entity up through its base classes, so the first
            // element is always the requested type itself.
            _modelEntities = GetEntity(type);
            _entity = _modelEntities.First();

            LoadProperties();
            // The read-only wrapper is built after LoadProperties, which assigns the dictionary it
            // wraps.
            Properties = new ReadOnlyDictionary<string, Property>(_properties);
        }

        /// <summary>
        /// Gets a value indicating whether the entity is marked to be ignored in case of a validation failure of itself or one of its descendents.
        /// </summary>
        public bool IsRootIgnoreWhenFailed { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the entity is marked to be disabled in case of a validation failure of itself or one of its descendents.
        /// </summary>
        public bool IsRootDisableWhenFailed { get; private set; }

        /// <summary>
        /// Gets the name of the item.
        /// </summary>
        public string Name => _entity.Name;

        private ModelEntity[] GetEntity(string type)
        {
            // Entity names must be unique; SingleOrDefault throws on duplicates.
            ModelEntity entity = _model.Entities.Entity.SingleOrDefault(x => x.Name == type);
            if (entity == null)
                throw new SerializerException(string.Format("PropertyObject type '{0}' does not exist in meta model.", type));

            List<ModelEntity> entityList = new List<ModelEntity>();
            ModelEntity baseEntity = entity;
            while (baseEntity != null)
            {
                entityList.Add(baseEntity);

                // The flags accumulate along the chain, so one flag set on any base class marks
                // the whole derived type.
                if (baseEntity.IsRootIgnoreWhenFailed)
                    IsRootIgnoreWhenFailed = true;

                if (baseEntity.IsRootDisableWhenFailed)
                    IsRootDisableWhenFailed = true;

                // The walk ends when BaseClass names no entity; an inheritance cycle would loop
                // forever.
                baseEntity = _model.Entities.Entity.SingleOrDefault(x => x.Name == baseEntity.BaseClass);
            }
            return entityList.ToArray();
        }

        private void LoadProperties()
        {
            List<Property> propertyList = new List<Property>();
            // Own properties come first, then properties of referenced groups and their inherited
            // groups.
            propertyList.AddRange(_modelEntities.Where(x => x.Properties != null && x.Properties.Property != null).SelectMany(x => x.Properties.Property));

            foreach (var groupReference in _modelEntities.Where(x => x.PropertyGroupReferences != null).SelectMany(x => x.PropertyGroupReferences))
                LoadPropertyGroup(groupReference.Name, propertyList);

            string duplicateFieldNames = "";
            // Duplicates are detected by Name across the whole hierarchy and all groups, so a
            // derived entity cannot redeclare a base property.
            foreach (var duplicateField in propertyList.GroupBy(x => x.Name).Where(x => x.Count() > 1))
            {
                if (!string.IsNullOrEmpty(duplicateFieldNames))
                    duplicateFieldNames += ", ";

                duplicateFieldNames += duplicateField.Key;
            }

            if (!string.IsNullOrEmpty(duplicateFieldNames))
                throw new SerializerException(string.Format("Properties '{0}' of entity type '{1}' exist twice in meta model.", duplicateFieldNames, _modelEntities.First().Name));

            // Dictionary keys are the XML node name when one is set, otherwise the property name;
            // two properties that differ in Name but share an effective key make ToDictionary
            // throw.
            _properties = propertyList.ToDictionary(k => string.IsNullOrEmpty(k.XmlNodeName) ? k.Name : k.XmlNodeName);
        }

        private void LoadPropertyGroup(string propertyGroupName, List<Property> propertyList)
        {
            ModelPropertyGroup propertyGroup = _model.PropertyGroups.SingleOrDefault(x => x.Name == propertyGroupName);
            if (propertyGroup == null)
                throw new SerializerException(string.Format("Property group '{0}' of entity type '{1}' does not exist in meta model.", propertyGroupName, _modelEntities.First().Name));

            if (propertyGroup.Property != null)
                propertyList.AddRange(propertyGroup.Property);

            // Group inheritance is followed recursively with no cycle guard.
            if (!string.IsNullOrEmpty(propertyGroup.Inherits))
                LoadPropertyGroup(propertyGroup.Inherits, propertyList);
        }

        internal bool IgnoreNotDefinedProperties
        {
            get
            {
                // Only the entity itself is checked; the setting is not inherited from base
                // classes.
                if (_entity.Properties == null)
                    return false;

                if (!_entity.Properties.IgnoreNotDefinedPropertiesSpecified)
                    return false;

                return _entity.Properties.IgnoreNotDefinedProperties;
            }
        }

        internal ReadOnlyDictionary<string, Property> Properties { get; private set; }
    }
}
