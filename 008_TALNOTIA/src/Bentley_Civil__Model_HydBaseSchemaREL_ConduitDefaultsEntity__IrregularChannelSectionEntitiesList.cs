using System.Xml.Serialization;
namespace TALNOTIA
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_HydBaseSchema..REL_ConduitDefaultsEntity__IrregularChannelSectionEntitiesList", Namespace = "Bentley-ContentManagement", IsNullable = false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Bentley_Civil__Model_HydBaseSchemaREL_ConduitDefaultsEntity__IrregularChannelSectionEntitiesList
    {

        private Bentley_Civil__Model_HydBaseSchemaIrregularChannelSection[] bentley_Civil__Model_HydBaseSchemaIrregularChannelSectionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bentley_Civil__Model_HydBaseSchema..IrregularChannelSection")]
        public Bentley_Civil__Model_HydBaseSchemaIrregularChannelSection[] Bentley_Civil__Model_HydBaseSchemaIrregularChannelSection
        {
            get
            {
                return this.bentley_Civil__Model_HydBaseSchemaIrregularChannelSectionField;
            }
            set
            {
                this.bentley_Civil__Model_HydBaseSchemaIrregularChannelSectionField = value;
            }
        }
    }
}
