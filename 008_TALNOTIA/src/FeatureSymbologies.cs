using System.Xml.Serialization;

namespace TALNOTIA
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "Bentley-ContentManagement", IsNullable = false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FeatureSymbologies
    {

        private FeatureSymbology[] featureSymbologyField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FeatureSymbology")]
        public FeatureSymbology[] FeatureSymbology
        {
            get
            {
                return this.featureSymbologyField;
            }
            set
            {
                this.featureSymbologyField = value;
            }
        }
    }
}
