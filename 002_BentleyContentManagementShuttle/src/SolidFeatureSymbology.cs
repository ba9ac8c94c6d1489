using System.Xml.Serialization;

namespace Bentley.ContentManagementShuttle
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "Bentley-ContentManagement", IsNullable = false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SolidFeatureSymbology
    {

        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;

        private FeatureRef[] elementTemplateRefField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AnnotationGroupReferenceRef")]
        public AnnotationGroupReferenceRef[] AnnotationGroupReferenceRef
        {
            get
            {
                return this.annotationGroupReferenceRefField;
            }
            set
            {
                this.annotationGroupReferenceRefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElementTemplateRef")]
        public FeatureRef[] ElementTemplateRef
        {
            get
            {
                return this.elementTemplateRefField;
            }
            set
            {
                this.elementTemplateRefField = value;
            }
        }
    }
}
