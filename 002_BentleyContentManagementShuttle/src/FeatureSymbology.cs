using System.Xml.Serialization;

namespace Bentley.ContentManagementShuttle
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "Bentley-ContentManagement", IsNullable = false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FeatureSymbology
    {

        private object itemField;

        private string featurePathField;

        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute("LinearFeatureSymbology", typeof(LinearFeatureSymbology))]
        [System.Xml.Serialization.XmlElementAttribute("PointFeatureSymbology", typeof(PointFeatureSymbology))]
        [System.Xml.Serialization.XmlElementAttribute("ProfileFeatureSymbology", typeof(ProfileFeatureSymbology))]
        [System.Xml.Serialization.XmlElementAttribute("SolidFeatureSymbology", typeof(SolidFeatureSymbology))]
        [System.Xml.Serialization.XmlElementAttribute("SurfaceFeatureSymbology", typeof(SurfaceFeatureSymbology))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string featurePath
        {
            get
            {
                return this.featurePathField;
            }
            set
            {
                this.featurePathField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }
}
