using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data.Serializer
{
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Model
    {
        private ModelIncludes includesField;

        private PropertyEnum[] propertyEnumsField;

        private ModelPropertyGroup[] propertyGroupsField;

        private RootEntity rootEntityField;

        private ModelEntitites entitiesField;

        private ModelEntityMappingGroup[] entityMappingGroupsField;

        public ModelIncludes Includes
        {
            get
            {
                return this.includesField;
            }
            set
            {
                this.includesField = value;
            }
        }

        [XmlArrayItemAttribute(IsNullable = false)]
        public PropertyEnum[] PropertyEnums
        {
            get
            {
                return this.propertyEnumsField;
            }
            set
            {
                this.propertyEnumsField = value;
            }
        }

        [XmlArrayItemAttribute("PropertyGroup", IsNullable = false)]
        public ModelPropertyGroup[] PropertyGroups
        {
            get
            {
                return this.propertyGroupsField;
            }
            set
            {
                this.propertyGroupsField = value;
            }
        }

        public RootEntity RootEntity
        {
            get
            {
                return this.rootEntityField;
            }
            set
            {
                this.rootEntityField = value;
            }
        }

        public ModelEntitites Entities
        {
            get
            {
                return this.entitiesField;
            }
            set
            {
                this.entitiesField = value;
            }
        }

        [XmlArrayItemAttribute("EntityMappingGroup", IsNullable = false)]
        public ModelEntityMappingGroup[] EntityMappingGroups
        {
            get
            {
                return this.entityMappingGroupsField;
            }
            set
            {
                this.entityMappingGroupsField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class ModelIncludes
    {
        private Include[] includeField;

        private string defaultNamespaceField;

        private string defaultAssemblyField;

        [XmlElementAttribute("Include")]
        public Include[] Include
        {
            get
            {
                return this.includeField;
            }
            set
            {
                this.includeField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string DefaultNamespace
        {
            get
            {
                return this.defaultNamespaceField;
            }
            set
            {
                this.defaultNamespaceField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string DefaultAssembly
        {
            get
            {
                return this.defaultAssemblyField;
            }
            set
            {
                this.defaultAssemblyField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class Include
    {
        private string prefixField;

        private string namespaceField;

        private string assemblyField;

        [XmlAttributeAttribute()]
        public string Prefix
        {
            get
            {
                return this.prefixField;
            }
            set
            {
                this.prefixField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Namespace
        {
            get
            {
                return this.namespaceField;
            }
            set
            {
                this.namespaceField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Assembly
        {
            get
            {
                return this.assemblyField;
            }
            set
            {
                this.assemblyField = value;
            }
        }
    }
}
