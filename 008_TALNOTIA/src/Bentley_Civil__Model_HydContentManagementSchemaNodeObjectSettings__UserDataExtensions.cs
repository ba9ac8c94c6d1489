using System.Xml.Serialization;
namespace TALNOTIA
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_HydContentManagementSchema..NodeObjectSettings__UserDataExtensions", Namespace = "Bentley-ContentManagement", IsNullable = false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Bentley_Civil__Model_HydContentManagementSchemaNodeObjectSettings__UserDataExtensions
    {

        private Bentley_Civil__Model_HydBaseSchemaUserDataExtensions[] bentley_Civil__Model_HydBaseSchemaUserDataExtensionsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bentley_Civil__Model_HydBaseSchema..UserDataExtensions")]
        public Bentley_Civil__Model_HydBaseSchemaUserDataExtensions[] Bentley_Civil__Model_HydBaseSchemaUserDataExtensions
        {
            get
            {
                return this.bentley_Civil__Model_HydBaseSchemaUserDataExtensionsField;
            }
            set
            {
                this.bentley_Civil__Model_HydBaseSchemaUserDataExtensionsField = value;
            }
        }
    }
}
