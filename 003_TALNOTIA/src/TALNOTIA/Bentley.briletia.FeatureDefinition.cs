namespace TALNOTIA {
    
    
    #pragma warning disable 1591

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WireRunsFeatureDefinition {
        
        private FeatureRef elementTemplateRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;

        private string applicationObjectSettingsProviderNameField;

        private decimal wireRunsObjectSettingsWireRunsObjectSettings_HeightAboveField;
        
        private bool wireRunsObjectSettingsWireRunsObjectSettings_HeightAboveFieldSpecified;

        public FeatureRef ElementTemplateRef {
            get {
                return this.elementTemplateRefField;
            }
            set {
                this.elementTemplateRefField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TaggedFeatureSymbologyRef")]
        public TaggedFeatureRef[] TaggedFeatureSymbologyRef {
            get {
                return this.taggedFeatureSymbologyRefField;
            }
            set {
                this.taggedFeatureSymbologyRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplicationObjectSettingsProviderName {
            get {
                return this.applicationObjectSettingsProviderNameField;
            }
            set {
                this.applicationObjectSettingsProviderNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal WireRunsObjectSettingsWireRunsObjectSettings_HeightAbove {
            get {
                return this.wireRunsObjectSettingsWireRunsObjectSettings_HeightAboveField;
            }
            set {
                this.wireRunsObjectSettingsWireRunsObjectSettings_HeightAboveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WireRunsObjectSettingsWireRunsObjectSettings_HeightAboveSpecified {
            get {
                return this.wireRunsObjectSettingsWireRunsObjectSettings_HeightAboveFieldSpecified;
            }
            set {
                this.wireRunsObjectSettingsWireRunsObjectSettings_HeightAboveFieldSpecified = value;
            }
        }
    }
    
    #pragma warning restore 1591
}
