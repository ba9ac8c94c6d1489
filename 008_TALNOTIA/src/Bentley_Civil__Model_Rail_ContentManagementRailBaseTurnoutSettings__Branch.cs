using System.Xml.Serialization;
namespace TALNOTIA
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_Rail_ContentManagement..RailBaseTurnoutSettings__Branch", Namespace = "Bentley-ContentManagement", IsNullable = false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch
    {

        private Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings[] bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettingsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bentley_Civil__Model_Rail_ContentManagement..ECBaseTurnoutBranchObjectSettings")]
        public Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings[] Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings
        {
            get
            {
                return this.bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettingsField;
            }
            set
            {
                this.bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettingsField = value;
            }
        }
    }
}
