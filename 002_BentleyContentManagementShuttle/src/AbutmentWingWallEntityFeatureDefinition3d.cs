namespace Bentley.ContentManagementShuttle {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class AbutmentWingWallEntityFeatureDefinition3d {
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        private int dFDBuildOrderField;
        
        private bool dFDBuildOrderFieldSpecified;
        
        private string dFDMaterialNameField;
        
        private string footingMaterialNameField;
        
        private string pileMaterialNameField;
        
        private string wingwallMaterialNameField;
        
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
        public int DFDBuildOrder {
            get {
                return this.dFDBuildOrderField;
            }
            set {
                this.dFDBuildOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DFDBuildOrderSpecified {
            get {
                return this.dFDBuildOrderFieldSpecified;
            }
            set {
                this.dFDBuildOrderFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DFDMaterialName {
            get {
                return this.dFDMaterialNameField;
            }
            set {
                this.dFDMaterialNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FootingMaterialName {
            get {
                return this.footingMaterialNameField;
            }
            set {
                this.footingMaterialNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PileMaterialName {
            get {
                return this.pileMaterialNameField;
            }
            set {
                this.pileMaterialNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WingwallMaterialName {
            get {
                return this.wingwallMaterialNameField;
            }
            set {
                this.wingwallMaterialNameField = value;
            }
        }
    }
}
