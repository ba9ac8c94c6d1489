using System.Xml.Serialization;

namespace TALNOTIA
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "Bentley-ContentManagement", IsNullable = false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WireRunsFeatureDefinition
    {
        private FeatureRef elementTemplateRefField;

        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;

        private string applicationObjectSettingsProviderNameField;

        private decimal wireRunsObjectSettingsWireRunsObjectSettings_HeightAboveField;

        private bool wireRunsObjectSettingsWireRunsObjectSettings_HeightAboveFieldSpecified;

        /// <remarks/>
        public FeatureRef ElementTemplateRef
        {
            get
            {
                return this.elementTemplateRefField;
            }
            set
            {
                this.elementTemplateRefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaggedFeatureSymbologyRef")]
        public TaggedFeatureRef[] TaggedFeatureSymbologyRef
        {
            get
            {
                return this.taggedFeatureSymbologyRefField;
            }
            set
            {
                this.taggedFeatureSymbologyRefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplicationObjectSettingsProviderName
        {
            get
            {
                return this.applicationObjectSettingsProviderNameField;
            }
            set
            {
                this.applicationObjectSettingsProviderNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal WireRunsObjectSettingsWireRunsObjectSettings_HeightAbove
        {
            get
            {
                return this.wireRunsObjectSettingsWireRunsObjectSettings_HeightAboveField;
            }
            set
            {
                this.wireRunsObjectSettingsWireRunsObjectSettings_HeightAboveField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WireRunsObjectSettingsWireRunsObjectSettings_HeightAboveSpecified
        {
            get
            {
                return this.wireRunsObjectSettingsWireRunsObjectSettings_HeightAboveFieldSpecified;
            }
            set
            {
                this.wireRunsObjectSettingsWireRunsObjectSettings_HeightAboveFieldSpecified = value;
            }
        }
    }
}
