using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Melrezo.CES.Exporters.Config;

namespace Melrezo.CES.Exporters.Config
{
    #region
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class ExporterConfigDatabaseTableDBAttributeParameter
    {

        private string standardNameField;

        private string nameField;

        private int identityField;

        private bool identityFieldSpecified;

        private string guidField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string StandardName
        {
            get
            {
                return this.standardNameField;
            }
            set
            {
                this.standardNameField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public int Identity
        {
            get
            {
                return this.identityField;
            }
            set
            {
                this.identityField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool IdentitySpecified
        {
            get
            {
                return this.identityFieldSpecified;
            }
            set
            {
                this.identityFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Guid
        {
            get
            {
                return this.guidField;
            }
            set
            {
                this.guidField = value;
            }
        }
    }
    #endregion Paramater

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class ExporterConfigDatabaseTableDBAttributeParentAttribute
    {
        private string standardNameField;

        private string nameField;

        private int identityField;

        private bool identityFieldSpecified;

        private string guidField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string StandardName
        {
            get
            {
                return this.standardNameField;
            }
            set
            {
                this.standardNameField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public int Identity
        {
            get
            {
                return this.identityField;
            }
            set
            {
                this.identityField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool IdentitySpecified
        {
            get
            {
                return this.identityFieldSpecified;
            }
            set
            {
                this.identityFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Guid
        {
            get
            {
                return this.guidField;
            }
            set
            {
                this.guidField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class ExporterConfigDatabaseTableDBAttribute
    {
        private ExporterConfigDatabaseTableDBAttributeParameter[] freeParametersField;

        private ExporterConfigDatabaseTableDBAttributeParentAttribute parentAttributeField;

        private string standardNameField;

        private string nameField;

        private int identityField;

        private bool identityFieldSpecified;

        private string guidField;

        private bool entireGraphField;

        private bool entireGraphFieldSpecified;

        private string aliasField;

        private bool standardNameAsAliasField;

        private GraphOutputType graphOutputTypeField;

        private string numberOfPointsPerCurveField;

        private bool includeAllMetaField;

        private bool includeAllMetaFieldSpecified;

        /// <remarks/>
        public ExporterConfigDatabaseTableDBAttribute()
        {
            this.standardNameAsAliasField = false;
            this.graphOutputTypeField = GraphOutputType.complexValue;
        }

        /// <remarks/>
        [XmlArrayItemAttribute("Parameter", IsNullable = false)]
        public ExporterConfigDatabaseTableDBAttributeParameter[] FreeParameters
        {
            get
            {
                return this.freeParametersField;
            }
            set
            {
                this.freeParametersField = value;
            }
        }

        /// <remarks/>
        public ExporterConfigDatabaseTableDBAttributeParentAttribute ParentAttribute
        {
            get
            {
                return this.parentAttributeField;
            }
            set
            {
                this.parentAttributeField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string StandardName
        {
            get
            {
                return this.standardNameField;
            }
            set
            {
                this.standardNameField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public int Identity
        {
            get
            {
                return this.identityField;
            }
            set
            {
                this.identityField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool IdentitySpecified
        {
            get
            {
                return this.identityFieldSpecified;
            }
            set
            {
                this.identityFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Guid
        {
            get
            {
                return this.guidField;
            }
            set
            {
                this.guidField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool EntireGraph
        {
            get
            {
                return this.entireGraphField;
            }
            set
            {
                this.entireGraphField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool EntireGraphSpecified
        {
            get
            {
                return this.entireGraphFieldSpecified;
            }
            set
            {
                this.entireGraphFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Alias
        {
            get
            {
                return this.aliasField;
            }
            set
            {
                this.aliasField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool StandardNameAsAlias
        {
            get
            {
                return this.standardNameAsAliasField;
            }
            set
            {
                this.standardNameAsAliasField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(GraphOutputType.complexValue)]
        public GraphOutputType GraphOutputType
        {
            get
            {
                return this.graphOutputTypeField;
            }
            set
            {
                this.graphOutputTypeField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "integer")]
        public string NumberOfPointsPerCurve
        {
            get
            {
                return this.numberOfPointsPerCurveField;
            }
            set
            {
                this.numberOfPointsPerCurveField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool IncludeAllMeta
        {
            get
            {
                return this.includeAllMetaField;
            }
            set
            {
                this.includeAllMetaField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool IncludeAllMetaSpecified
        {
            get
            {
                return this.includeAllMetaFieldSpecified;
            }
            set
            {
                this.includeAllMetaFieldSpecified = value;
            }
        }
    }
}
