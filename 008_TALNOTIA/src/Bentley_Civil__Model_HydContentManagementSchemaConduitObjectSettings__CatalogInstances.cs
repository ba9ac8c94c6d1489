using System.Xml.Serialization;
namespace TALNOTIA
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_HydContentManagementSchema..ConduitObjectSettings__CatalogInstances", Namespace = "Bentley-ContentManagement", IsNullable = false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__CatalogInstances
    {

        private Bentley_Civil__Model_HydBaseSchemaCLASS_ConduitDefaultsEntity[] bentley_Civil__Model_HydBaseSchemaCLASS_ConduitDefaultsEntityField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bentley_Civil__Model_HydBaseSchema..CLASS_ConduitDefaultsEntity")]
        public Bentley_Civil__Model_HydBaseSchemaCLASS_ConduitDefaultsEntity[] Bentley_Civil__Model_HydBaseSchemaCLASS_ConduitDefaultsEntity
        {
            get
            {
                return this.bentley_Civil__Model_HydBaseSchemaCLASS_ConduitDefaultsEntityField;
            }
            set
            {
                this.bentley_Civil__Model_HydBaseSchemaCLASS_ConduitDefaultsEntityField = value;
            }
        }
    }
}
