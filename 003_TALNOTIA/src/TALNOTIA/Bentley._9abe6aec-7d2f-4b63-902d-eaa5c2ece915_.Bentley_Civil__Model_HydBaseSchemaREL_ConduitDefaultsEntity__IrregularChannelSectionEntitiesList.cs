namespace TALNOTIA {
    
    
    #pragma warning disable 1591

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_HydBaseSchema..REL_ConduitDefaultsEntity__IrregularChannelSec" +
        "tionEntitiesList", Namespace="Bentley-ContentManagement", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Bentley_Civil__Model_HydBaseSchemaREL_ConduitDefaultsEntity__IrregularChannelSectionEntitiesList {
        
        private Bentley_Civil__Model_HydBaseSchemaIrregularChannelSection[] bentley_Civil__Model_HydBaseSchemaIrregularChannelSectionField;
        
        [System.Xml.Serialization.XmlElementAttribute("Bentley_Civil__Model_HydBaseSchema..IrregularChannelSection")]
        public Bentley_Civil__Model_HydBaseSchemaIrregularChannelSection[] Bentley_Civil__Model_HydBaseSchemaIrregularChannelSection {
            get {
                return this.bentley_Civil__Model_HydBaseSchemaIrregularChannelSectionField;
            }
            set {
                this.bentley_Civil__Model_HydBaseSchemaIrregularChannelSectionField = value;
            }
        }
    }
    
    #pragma warning restore 1591
}
