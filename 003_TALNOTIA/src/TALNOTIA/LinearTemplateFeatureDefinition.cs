namespace TALNOTIA {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class LinearTemplateFeatureDefinition {
        
        private FeatureRef[] elementTemplateRefField;
        
        private FeatureRef[] featureDefinitionRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        private bool linearTemplateObjectSettings_BottomMeshDisplayField;
        
        private bool linearTemplateObjectSettings_BottomMeshDisplayFieldSpecified;
        
        private bool linearTemplateObjectSettings_ComponentsDisplayField;
        
        private bool linearTemplateObjectSettings_ComponentsDisplayFieldSpecified;
        
        private decimal linearTemplateObjectSettings_CorridorHandleLengthFactorField;
        
        private bool linearTemplateObjectSettings_CorridorHandleLengthFactorFieldSpecified;
        
        private decimal linearTemplateObjectSettings_CorridorHandleSpacingField;
        
        private bool linearTemplateObjectSettings_CorridorHandleSpacingFieldSpecified;
        
        private bool linearTemplateObjectSettings_EnableClippingField;
        
        private bool linearTemplateObjectSettings_EnableClippingFieldSpecified;
        
        private bool linearTemplateObjectSettings_ExternalControlPointsField;
        
        private bool linearTemplateObjectSettings_ExternalControlPointsFieldSpecified;
        
        private bool linearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplayField;
        
        private bool linearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplayFieldSpecified;
        
        private bool linearTemplateObjectSettings_LinearFeaturesDisplayField;
        
        private bool linearTemplateObjectSettings_LinearFeaturesDisplayFieldSpecified;
        
        private decimal linearTemplateObjectSettings_MajorContourIntervalField;
        
        private bool linearTemplateObjectSettings_MajorContourIntervalFieldSpecified;
        
        private bool linearTemplateObjectSettings_MajorContoursDisplayField;
        
        private bool linearTemplateObjectSettings_MajorContoursDisplayFieldSpecified;
        
        private decimal linearTemplateObjectSettings_MinorContourIntervalField;
        
        private bool linearTemplateObjectSettings_MinorContourIntervalFieldSpecified;
        
        private bool linearTemplateObjectSettings_MinorContoursDisplayField;
        
        private bool linearTemplateObjectSettings_MinorContoursDisplayFieldSpecified;
        
        private decimal linearTemplateObjectSettings_TemplateDropHandleLengthFactorField;
        
        private bool linearTemplateObjectSettings_TemplateDropHandleLengthFactorFieldSpecified;
        
        private bool linearTemplateObjectSettings_TopMeshDisplayField;
        
        private bool linearTemplateObjectSettings_TopMeshDisplayFieldSpecified;
        
        private bool linearTemplateObjectSettings_TransverseDisplayField;
        
        private bool linearTemplateObjectSettings_TransverseDisplayFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElementTemplateRef")]
        public FeatureRef[] ElementTemplateRef {
            get {
                return this.elementTemplateRefField;
            }
            set {
                this.elementTemplateRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FeatureDefinitionRef")]
        public FeatureRef[] FeatureDefinitionRef {
            get {
                return this.featureDefinitionRefField;
            }
            set {
                this.featureDefinitionRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaggedFeatureSymbologyRef")]
        public TaggedFeatureRef[] TaggedFeatureSymbologyRef {
            get {
                return this.taggedFeatureSymbologyRefField;
            }
            set {
                this.taggedFeatureSymbologyRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplicationObjectSettingsProviderName {
            get {
                return this.applicationObjectSettingsProviderNameField;
            }
            set {
                this.applicationObjectSettingsProviderNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_BottomMeshDisplay {
            get {
                return this.linearTemplateObjectSettings_BottomMeshDisplayField;
            }
            set {
                this.linearTemplateObjectSettings_BottomMeshDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_BottomMeshDisplaySpecified {
            get {
                return this.linearTemplateObjectSettings_BottomMeshDisplayFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_BottomMeshDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_ComponentsDisplay {
            get {
                return this.linearTemplateObjectSettings_ComponentsDisplayField;
            }
            set {
                this.linearTemplateObjectSettings_ComponentsDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_ComponentsDisplaySpecified {
            get {
                return this.linearTemplateObjectSettings_ComponentsDisplayFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_ComponentsDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LinearTemplateObjectSettings_CorridorHandleLengthFactor {
            get {
                return this.linearTemplateObjectSettings_CorridorHandleLengthFactorField;
            }
            set {
                this.linearTemplateObjectSettings_CorridorHandleLengthFactorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_CorridorHandleLengthFactorSpecified {
            get {
                return this.linearTemplateObjectSettings_CorridorHandleLengthFactorFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_CorridorHandleLengthFactorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LinearTemplateObjectSettings_CorridorHandleSpacing {
            get {
                return this.linearTemplateObjectSettings_CorridorHandleSpacingField;
            }
            set {
                this.linearTemplateObjectSettings_CorridorHandleSpacingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_CorridorHandleSpacingSpecified {
            get {
                return this.linearTemplateObjectSettings_CorridorHandleSpacingFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_CorridorHandleSpacingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_EnableClipping {
            get {
                return this.linearTemplateObjectSettings_EnableClippingField;
            }
            set {
                this.linearTemplateObjectSettings_EnableClippingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_EnableClippingSpecified {
            get {
                return this.linearTemplateObjectSettings_EnableClippingFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_EnableClippingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_ExternalControlPoints {
            get {
                return this.linearTemplateObjectSettings_ExternalControlPointsField;
            }
            set {
                this.linearTemplateObjectSettings_ExternalControlPointsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_ExternalControlPointsSpecified {
            get {
                return this.linearTemplateObjectSettings_ExternalControlPointsFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_ExternalControlPointsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplay {
            get {
                return this.linearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplayField;
            }
            set {
                this.linearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplaySpecified {
            get {
                return this.linearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplayFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_LinearFeaturesDisplay {
            get {
                return this.linearTemplateObjectSettings_LinearFeaturesDisplayField;
            }
            set {
                this.linearTemplateObjectSettings_LinearFeaturesDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_LinearFeaturesDisplaySpecified {
            get {
                return this.linearTemplateObjectSettings_LinearFeaturesDisplayFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_LinearFeaturesDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LinearTemplateObjectSettings_MajorContourInterval {
            get {
                return this.linearTemplateObjectSettings_MajorContourIntervalField;
            }
            set {
                this.linearTemplateObjectSettings_MajorContourIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_MajorContourIntervalSpecified {
            get {
                return this.linearTemplateObjectSettings_MajorContourIntervalFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_MajorContourIntervalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_MajorContoursDisplay {
            get {
                return this.linearTemplateObjectSettings_MajorContoursDisplayField;
            }
            set {
                this.linearTemplateObjectSettings_MajorContoursDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_MajorContoursDisplaySpecified {
            get {
                return this.linearTemplateObjectSettings_MajorContoursDisplayFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_MajorContoursDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LinearTemplateObjectSettings_MinorContourInterval {
            get {
                return this.linearTemplateObjectSettings_MinorContourIntervalField;
            }
            set {
                this.linearTemplateObjectSettings_MinorContourIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_MinorContourIntervalSpecified {
            get {
                return this.linearTemplateObjectSettings_MinorContourIntervalFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_MinorContourIntervalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_MinorContoursDisplay {
            get {
                return this.linearTemplateObjectSettings_MinorContoursDisplayField;
            }
            set {
                this.linearTemplateObjectSettings_MinorContoursDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_MinorContoursDisplaySpecified {
            get {
                return this.linearTemplateObjectSettings_MinorContoursDisplayFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_MinorContoursDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LinearTemplateObjectSettings_TemplateDropHandleLengthFactor {
            get {
                return this.linearTemplateObjectSettings_TemplateDropHandleLengthFactorField;
            }
            set {
                this.linearTemplateObjectSettings_TemplateDropHandleLengthFactorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_TemplateDropHandleLengthFactorSpecified {
            get {
                return this.linearTemplateObjectSettings_TemplateDropHandleLengthFactorFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_TemplateDropHandleLengthFactorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_TopMeshDisplay {
            get {
                return this.linearTemplateObjectSettings_TopMeshDisplayField;
            }
            set {
                this.linearTemplateObjectSettings_TopMeshDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_TopMeshDisplaySpecified {
            get {
                return this.linearTemplateObjectSettings_TopMeshDisplayFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_TopMeshDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_TransverseDisplay {
            get {
                return this.linearTemplateObjectSettings_TransverseDisplayField;
            }
            set {
                this.linearTemplateObjectSettings_TransverseDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_TransverseDisplaySpecified {
            get {
                return this.linearTemplateObjectSettings_TransverseDisplayFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_TransverseDisplayFieldSpecified = value;
            }
        }
    }
}
