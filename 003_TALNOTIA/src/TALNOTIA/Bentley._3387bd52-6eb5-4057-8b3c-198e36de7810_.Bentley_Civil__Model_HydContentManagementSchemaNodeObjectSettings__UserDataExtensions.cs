namespace TALNOTIA {
    
    
    #pragma warning disable 1591

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_HydContentManagementSchema..NodeObjectSettings__UserDataExtensio" +
        "ns", Namespace="Bentley-ContentManagement", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Bentley_Civil__Model_HydContentManagementSchemaNodeObjectSettings__UserDataExtensions {
        
        private Bentley_Civil__Model_HydBaseSchemaUserDataExtensions[] bentley_Civil__Model_HydBaseSchemaUserDataExtensionsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Bentley_Civil__Model_HydBaseSchema..UserDataExtensions")]
        public Bentley_Civil__Model_HydBaseSchemaUserDataExtensions[] Bentley_Civil__Model_HydBaseSchemaUserDataExtensions {
            get {
                return this.bentley_Civil__Model_HydBaseSchemaUserDataExtensionsField;
            }
            set {
                this.bentley_Civil__Model_HydBaseSchemaUserDataExtensionsField = value;
            }
        }
    }
    
    #pragma warning restore 1591
}
