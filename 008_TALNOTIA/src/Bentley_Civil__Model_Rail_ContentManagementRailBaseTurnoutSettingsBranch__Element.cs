using System.Xml.Serialization;
namespace TALNOTIA
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_Rail_ContentManagement..RailBaseTurnoutSettingsBranch__Element", Namespace = "Bentley-ContentManagement", IsNullable = false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element
    {

        private Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings[] bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettingsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bentley_Civil__Model_Rail_ContentManagement..ECBaseTurnoutElementObjectSettings")]
        public Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings[] Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings
        {
            get
            {
                return this.bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettingsField;
            }
            set
            {
                this.bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettingsField = value;
            }
        }
    }
}
