using System.Xml.Serialization;
namespace TALNOTIA
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_HydBaseSchema..REL_ConduitDefaultsEntity__DWEntitiesList", Namespace = "Bentley-ContentManagement", IsNullable = false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Bentley_Civil__Model_HydBaseSchemaREL_ConduitDefaultsEntity__DWEntitiesList
    {

        private Bentley_Civil__Model_HydBaseSchemaDepthWidthEntity[] bentley_Civil__Model_HydBaseSchemaDepthWidthEntityField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bentley_Civil__Model_HydBaseSchema..DepthWidthEntity")]
        public Bentley_Civil__Model_HydBaseSchemaDepthWidthEntity[] Bentley_Civil__Model_HydBaseSchemaDepthWidthEntity
        {
            get
            {
                return this.bentley_Civil__Model_HydBaseSchemaDepthWidthEntityField;
            }
            set
            {
                this.bentley_Civil__Model_HydBaseSchemaDepthWidthEntityField = value;
            }
        }
    }
}
