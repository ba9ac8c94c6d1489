namespace TALNOTIA {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_Rail_ContentManagement..ECBaseTurnoutBranchObjectSettings", Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings {
        
        private Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings[] bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__ElementField;
        
        private decimal eCBaseTurnoutBranchObjectSettings_CircularSlprField;
        
        private bool eCBaseTurnoutBranchObjectSettings_CircularSlprFieldSpecified;
        
        private decimal eCBaseTurnoutBranchObjectSettings_DistanceLLSlprField;
        
        private bool eCBaseTurnoutBranchObjectSettings_DistanceLLSlprFieldSpecified;
        
        private bool eCBaseTurnoutBranchObjectSettings_LeadingLinearField;
        
        private bool eCBaseTurnoutBranchObjectSettings_LeadingLinearFieldSpecified;
        
        private decimal eCBaseTurnoutBranchObjectSettings_Length0To2Field;
        
        private bool eCBaseTurnoutBranchObjectSettings_Length0To2FieldSpecified;
        
        private decimal eCBaseTurnoutBranchObjectSettings_Length0To3Field;
        
        private bool eCBaseTurnoutBranchObjectSettings_Length0To3FieldSpecified;
        
        private decimal eCBaseTurnoutBranchObjectSettings_LengthAlongMainlineField;
        
        private bool eCBaseTurnoutBranchObjectSettings_LengthAlongMainlineFieldSpecified;
        
        private decimal eCBaseTurnoutBranchObjectSettings_LinearSlprField;
        
        private bool eCBaseTurnoutBranchObjectSettings_LinearSlprFieldSpecified;
        
        private decimal eCBaseTurnoutBranchObjectSettings_RatioAt0Field;
        
        private bool eCBaseTurnoutBranchObjectSettings_RatioAt0FieldSpecified;
        
        private decimal eCBaseTurnoutBranchObjectSettings_RatioAt1Field;
        
        private bool eCBaseTurnoutBranchObjectSettings_RatioAt1FieldSpecified;
        
        private decimal eCBaseTurnoutBranchObjectSettings_TheoreticalToActualField;
        
        private bool eCBaseTurnoutBranchObjectSettings_TheoreticalToActualFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("Bentley_Civil__Model_Rail_ContentManagement..RailBaseTurnoutSettingsBranch__Element")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Bentley_Civil__Model_Rail_ContentManagement..ECBaseTurnoutElementObjectSettings", IsNullable=false)]
        public Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings[] Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element {
            get {
                return this.bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__ElementField;
            }
            set {
                this.bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__ElementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutBranchObjectSettings_CircularSlpr {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_CircularSlprField;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_CircularSlprField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_CircularSlprSpecified {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_CircularSlprFieldSpecified;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_CircularSlprFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutBranchObjectSettings_DistanceLLSlpr {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_DistanceLLSlprField;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_DistanceLLSlprField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_DistanceLLSlprSpecified {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_DistanceLLSlprFieldSpecified;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_DistanceLLSlprFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_LeadingLinear {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_LeadingLinearField;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_LeadingLinearField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_LeadingLinearSpecified {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_LeadingLinearFieldSpecified;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_LeadingLinearFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutBranchObjectSettings_Length0To2 {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_Length0To2Field;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_Length0To2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_Length0To2Specified {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_Length0To2FieldSpecified;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_Length0To2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutBranchObjectSettings_Length0To3 {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_Length0To3Field;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_Length0To3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_Length0To3Specified {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_Length0To3FieldSpecified;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_Length0To3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutBranchObjectSettings_LengthAlongMainline {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_LengthAlongMainlineField;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_LengthAlongMainlineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_LengthAlongMainlineSpecified {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_LengthAlongMainlineFieldSpecified;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_LengthAlongMainlineFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutBranchObjectSettings_LinearSlpr {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_LinearSlprField;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_LinearSlprField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_LinearSlprSpecified {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_LinearSlprFieldSpecified;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_LinearSlprFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutBranchObjectSettings_RatioAt0 {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_RatioAt0Field;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_RatioAt0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_RatioAt0Specified {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_RatioAt0FieldSpecified;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_RatioAt0FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutBranchObjectSettings_RatioAt1 {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_RatioAt1Field;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_RatioAt1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_RatioAt1Specified {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_RatioAt1FieldSpecified;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_RatioAt1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutBranchObjectSettings_TheoreticalToActual {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_TheoreticalToActualField;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_TheoreticalToActualField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_TheoreticalToActualSpecified {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_TheoreticalToActualFieldSpecified;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_TheoreticalToActualFieldSpecified = value;
            }
        }
    }
}
