namespace TALNOTIA {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_Rail_ContentManagement..ECBaseTurnoutElementObjectSettings", Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings {
        
        private decimal eCBaseTurnoutElementObjectSettings_EntranceRadiusField;
        
        private bool eCBaseTurnoutElementObjectSettings_EntranceRadiusFieldSpecified;
        
        private decimal eCBaseTurnoutElementObjectSettings_ExitRadiusField;
        
        private bool eCBaseTurnoutElementObjectSettings_ExitRadiusFieldSpecified;
        
        private decimal eCBaseTurnoutElementObjectSettings_LengthField;
        
        private bool eCBaseTurnoutElementObjectSettings_LengthFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutElementObjectSettings_EntranceRadius {
            get {
                return this.eCBaseTurnoutElementObjectSettings_EntranceRadiusField;
            }
            set {
                this.eCBaseTurnoutElementObjectSettings_EntranceRadiusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutElementObjectSettings_EntranceRadiusSpecified {
            get {
                return this.eCBaseTurnoutElementObjectSettings_EntranceRadiusFieldSpecified;
            }
            set {
                this.eCBaseTurnoutElementObjectSettings_EntranceRadiusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutElementObjectSettings_ExitRadius {
            get {
                return this.eCBaseTurnoutElementObjectSettings_ExitRadiusField;
            }
            set {
                this.eCBaseTurnoutElementObjectSettings_ExitRadiusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutElementObjectSettings_ExitRadiusSpecified {
            get {
                return this.eCBaseTurnoutElementObjectSettings_ExitRadiusFieldSpecified;
            }
            set {
                this.eCBaseTurnoutElementObjectSettings_ExitRadiusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutElementObjectSettings_Length {
            get {
                return this.eCBaseTurnoutElementObjectSettings_LengthField;
            }
            set {
                this.eCBaseTurnoutElementObjectSettings_LengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutElementObjectSettings_LengthSpecified {
            get {
                return this.eCBaseTurnoutElementObjectSettings_LengthFieldSpecified;
            }
            set {
                this.eCBaseTurnoutElementObjectSettings_LengthFieldSpecified = value;
            }
        }
    }
}
