namespace TALNOTIA {
    
    
    #pragma warning disable 1591

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FeatureSymbologies {
        
        private FeatureSymbology[] featureSymbologyField;

        [System.Xml.Serialization.XmlElementAttribute("FeatureSymbology")]
        public FeatureSymbology[] FeatureSymbology {
            get {
                return this.featureSymbologyField;
            }
            set {
                this.featureSymbologyField = value;
            }
        }
    }
    
    #pragma warning restore 1591
}
