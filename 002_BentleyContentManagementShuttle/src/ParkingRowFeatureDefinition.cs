using System.Xml.Serialization;
namespace Bentley.ContentManagementShuttle {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class ParkingRowFeatureDefinition {
        
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private Bentley_Civil__Model_SiteSchema_ContentManagementParkingRowObjectSettings__OpenSiteSettings bentley_Civil__Model_SiteSchema_ContentManagementParkingRowObjectSettings__OpenSiteSettingsField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("Bentley_Civil__Model_SiteSchema_ContentManagement..ParkingRowObjectSettings__OpenSiteSettings")]
        public Bentley_Civil__Model_SiteSchema_ContentManagementParkingRowObjectSettings__OpenSiteSettings Bentley_Civil__Model_SiteSchema_ContentManagementParkingRowObjectSettings__OpenSiteSettings {
            get {
                return this.bentley_Civil__Model_SiteSchema_ContentManagementParkingRowObjectSettings__OpenSiteSettingsField;
            }
            set {
                this.bentley_Civil__Model_SiteSchema_ContentManagementParkingRowObjectSettings__OpenSiteSettingsField = value;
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
