namespace TALNOTIA {
    
    
    #pragma warning disable 1591

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FeatureSymbology {
        
        private object itemField;
        
        private string featurePathField;
        
        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute("SurfaceFeatureSymbology", typeof(SurfaceFeatureSymbology))]
        [System.Xml.Serialization.XmlElementAttribute("LinearFeatureSymbology", typeof(LinearFeatureSymbology))]
        [System.Xml.Serialization.XmlElementAttribute("SolidFeatureSymbology", typeof(SolidFeatureSymbology))]
        [System.Xml.Serialization.XmlElementAttribute("PointFeatureSymbology", typeof(PointFeatureSymbology))]
        [System.Xml.Serialization.XmlElementAttribute("ProfileFeatureSymbology", typeof(ProfileFeatureSymbology))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string featurePath {
            get {
                return this.featurePathField;
            }
            set {
                this.featurePathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    #pragma warning restore 1591
}
