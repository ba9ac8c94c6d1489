using System.Xml.Serialization;
namespace Bentley.ContentManagementShuttle {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class ParcelingAreaFeatureDefinition {
        
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private Bentley_Civil__Model_SiteSchema_ContentManagementParcelingObjectSettings__OpenSiteSettings bentley_Civil__Model_SiteSchema_ContentManagementParcelingObjectSettings__OpenSiteSettingsField;
        
        private FeatureRef[] featureDefinitionRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AnnotationGroupReferenceRef")]
        public AnnotationGroupReferenceRef[] AnnotationGroupReferenceRef {
            get {
                return this.annotationGroupReferenceRefField;
            }
            set {
                this.annotationGroupReferenceRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bentley_Civil__Model_SiteSchema_ContentManagement..ParcelingObjectSettings__OpenSiteSettings")]
        public Bentley_Civil__Model_SiteSchema_ContentManagementParcelingObjectSettings__OpenSiteSettings Bentley_Civil__Model_SiteSchema_ContentManagementParcelingObjectSettings__OpenSiteSettings {
            get {
                return this.bentley_Civil__Model_SiteSchema_ContentManagementParcelingObjectSettings__OpenSiteSettingsField;
            }
            set {
                this.bentley_Civil__Model_SiteSchema_ContentManagementParcelingObjectSettings__OpenSiteSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FeatureDefinitionRef")]
        public FeatureRef[] FeatureDefinitionRef {
            get {
                return this.featureDefinitionRefField;
            }
            set {
                this.featureDefinitionRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaggedFeatureSymbologyRef")]
        public TaggedFeatureRef[] TaggedFeatureSymbologyRef {
            get {
                return this.taggedFeatureSymbologyRefField;
            }
            set {
                this.taggedFeatureSymbologyRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplicationObjectSettingsProviderName {
            get {
                return this.applicationObjectSettingsProviderNameField;
            }
            set {
                this.applicationObjectSettingsProviderNameField = value;
            }
        }
    }
}
