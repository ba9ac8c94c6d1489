namespace Bentley.ContentManagementShuttle {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class CorridorFeatureDefinition {
        
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private FeatureRef[] elementTemplateRefField;
        
        private FeatureRef[] featureDefinitionRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        private bool corridorObjectSettings_BottomMeshDisplayField;
        
        private bool corridorObjectSettings_BottomMeshDisplayFieldSpecified;
        
        private bool corridorObjectSettings_ComponentsDisplayField;
        
        private bool corridorObjectSettings_ComponentsDisplayFieldSpecified;
        
        private decimal corridorObjectSettings_CorridorHandleLengthFactorField;
        
        private bool corridorObjectSettings_CorridorHandleLengthFactorFieldSpecified;
        
        private decimal corridorObjectSettings_CorridorHandleSpacingField;
        
        private bool corridorObjectSettings_CorridorHandleSpacingFieldSpecified;
        
        private bool corridorObjectSettings_DensifyHorizontalField;
        
        private bool corridorObjectSettings_DensifyHorizontalFieldSpecified;
        
        private bool corridorObjectSettings_DensifyVerticalField;
        
        private bool corridorObjectSettings_DensifyVerticalFieldSpecified;
        
        private bool corridorObjectSettings_EnableClippingField;
        
        private bool corridorObjectSettings_EnableClippingFieldSpecified;
        
        private bool corridorObjectSettings_EnablePerpendicularTemplateDropsField;
        
        private bool corridorObjectSettings_EnablePerpendicularTemplateDropsFieldSpecified;
        
        private bool corridorObjectSettings_ExternalControlPointsDisplayField;
        
        private bool corridorObjectSettings_ExternalControlPointsDisplayFieldSpecified;
        
        private bool corridorObjectSettings_HorizontalCardinalPointsDisplayField;
        
        private bool corridorObjectSettings_HorizontalCardinalPointsDisplayFieldSpecified;
        
        private bool corridorObjectSettings_IncludeNullPointLinearFeaturesDisplayField;
        
        private bool corridorObjectSettings_IncludeNullPointLinearFeaturesDisplayFieldSpecified;
        
        private bool corridorObjectSettings_LinearFeaturesDisplayField;
        
        private bool corridorObjectSettings_LinearFeaturesDisplayFieldSpecified;
        
        private bool corridorObjectSettings_MajorContourDisplayField;
        
        private bool corridorObjectSettings_MajorContourDisplayFieldSpecified;
        
        private decimal corridorObjectSettings_MajorContourIntervalField;
        
        private bool corridorObjectSettings_MajorContourIntervalFieldSpecified;
        
        private bool corridorObjectSettings_MinorContourDisplayField;
        
        private bool corridorObjectSettings_MinorContourDisplayFieldSpecified;
        
        private decimal corridorObjectSettings_MinorContourIntervalField;
        
        private bool corridorObjectSettings_MinorContourIntervalFieldSpecified;
        
        private decimal corridorObjectSettings_SingleStationDropHandleLengthFactorField;
        
        private bool corridorObjectSettings_SingleStationDropHandleLengthFactorFieldSpecified;
        
        private decimal corridorObjectSettings_TemplateDropHandleLengthFactorField;
        
        private bool corridorObjectSettings_TemplateDropHandleLengthFactorFieldSpecified;
        
        private decimal corridorObjectSettings_TemplateDropIntervalMultiplierField;
        
        private bool corridorObjectSettings_TemplateDropIntervalMultiplierFieldSpecified;
        
        private bool corridorObjectSettings_TopMeshDisplayField;
        
        private bool corridorObjectSettings_TopMeshDisplayFieldSpecified;
        
        private decimal corridorObjectSettings_TransitionHandleLengthFactorField;
        
        private bool corridorObjectSettings_TransitionHandleLengthFactorFieldSpecified;
        
        private bool corridorObjectSettings_TransverseDisplayField;
        
        private bool corridorObjectSettings_TransverseDisplayFieldSpecified;
        
        private bool corridorObjectSettings_VerticalCardinalPointsDisplayField;
        
        private bool corridorObjectSettings_VerticalCardinalPointsDisplayFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AnnotationGroupReferenceRef")]
        public AnnotationGroupReferenceRef[] AnnotationGroupReferenceRef {
            get {
                return this.annotationGroupReferenceRefField;
            }
            set {
                this.annotationGroupReferenceRefField = value;
            }
        }
        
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
        public bool CorridorObjectSettings_BottomMeshDisplay {
            get {
                return this.corridorObjectSettings_BottomMeshDisplayField;
            }
            set {
                this.corridorObjectSettings_BottomMeshDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_BottomMeshDisplaySpecified {
            get {
                return this.corridorObjectSettings_BottomMeshDisplayFieldSpecified;
            }
            set {
                this.corridorObjectSettings_BottomMeshDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CorridorObjectSettings_ComponentsDisplay {
            get {
                return this.corridorObjectSettings_ComponentsDisplayField;
            }
            set {
                this.corridorObjectSettings_ComponentsDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_ComponentsDisplaySpecified {
            get {
                return this.corridorObjectSettings_ComponentsDisplayFieldSpecified;
            }
            set {
                this.corridorObjectSettings_ComponentsDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal CorridorObjectSettings_CorridorHandleLengthFactor {
            get {
                return this.corridorObjectSettings_CorridorHandleLengthFactorField;
            }
            set {
                this.corridorObjectSettings_CorridorHandleLengthFactorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_CorridorHandleLengthFactorSpecified {
            get {
                return this.corridorObjectSettings_CorridorHandleLengthFactorFieldSpecified;
            }
            set {
                this.corridorObjectSettings_CorridorHandleLengthFactorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal CorridorObjectSettings_CorridorHandleSpacing {
            get {
                return this.corridorObjectSettings_CorridorHandleSpacingField;
            }
            set {
                this.corridorObjectSettings_CorridorHandleSpacingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_CorridorHandleSpacingSpecified {
            get {
                return this.corridorObjectSettings_CorridorHandleSpacingFieldSpecified;
            }
            set {
                this.corridorObjectSettings_CorridorHandleSpacingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CorridorObjectSettings_DensifyHorizontal {
            get {
                return this.corridorObjectSettings_DensifyHorizontalField;
            }
            set {
                this.corridorObjectSettings_DensifyHorizontalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_DensifyHorizontalSpecified {
            get {
                return this.corridorObjectSettings_DensifyHorizontalFieldSpecified;
            }
            set {
                this.corridorObjectSettings_DensifyHorizontalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CorridorObjectSettings_DensifyVertical {
            get {
                return this.corridorObjectSettings_DensifyVerticalField;
            }
            set {
                this.corridorObjectSettings_DensifyVerticalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_DensifyVerticalSpecified {
            get {
                return this.corridorObjectSettings_DensifyVerticalFieldSpecified;
            }
            set {
                this.corridorObjectSettings_DensifyVerticalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CorridorObjectSettings_EnableClipping {
            get {
                return this.corridorObjectSettings_EnableClippingField;
            }
            set {
                this.corridorObjectSettings_EnableClippingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_EnableClippingSpecified {
            get {
                return this.corridorObjectSettings_EnableClippingFieldSpecified;
            }
            set {
                this.corridorObjectSettings_EnableClippingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CorridorObjectSettings_EnablePerpendicularTemplateDrops {
            get {
                return this.corridorObjectSettings_EnablePerpendicularTemplateDropsField;
            }
            set {
                this.corridorObjectSettings_EnablePerpendicularTemplateDropsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_EnablePerpendicularTemplateDropsSpecified {
            get {
                return this.corridorObjectSettings_EnablePerpendicularTemplateDropsFieldSpecified;
            }
            set {
                this.corridorObjectSettings_EnablePerpendicularTemplateDropsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CorridorObjectSettings_ExternalControlPointsDisplay {
            get {
                return this.corridorObjectSettings_ExternalControlPointsDisplayField;
            }
            set {
                this.corridorObjectSettings_ExternalControlPointsDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_ExternalControlPointsDisplaySpecified {
            get {
                return this.corridorObjectSettings_ExternalControlPointsDisplayFieldSpecified;
            }
            set {
                this.corridorObjectSettings_ExternalControlPointsDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CorridorObjectSettings_HorizontalCardinalPointsDisplay {
            get {
                return this.corridorObjectSettings_HorizontalCardinalPointsDisplayField;
            }
            set {
                this.corridorObjectSettings_HorizontalCardinalPointsDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_HorizontalCardinalPointsDisplaySpecified {
            get {
                return this.corridorObjectSettings_HorizontalCardinalPointsDisplayFieldSpecified;
            }
            set {
                this.corridorObjectSettings_HorizontalCardinalPointsDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CorridorObjectSettings_IncludeNullPointLinearFeaturesDisplay {
            get {
                return this.corridorObjectSettings_IncludeNullPointLinearFeaturesDisplayField;
            }
            set {
                this.corridorObjectSettings_IncludeNullPointLinearFeaturesDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_IncludeNullPointLinearFeaturesDisplaySpecified {
            get {
                return this.corridorObjectSettings_IncludeNullPointLinearFeaturesDisplayFieldSpecified;
            }
            set {
                this.corridorObjectSettings_IncludeNullPointLinearFeaturesDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CorridorObjectSettings_LinearFeaturesDisplay {
            get {
                return this.corridorObjectSettings_LinearFeaturesDisplayField;
            }
            set {
                this.corridorObjectSettings_LinearFeaturesDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_LinearFeaturesDisplaySpecified {
            get {
                return this.corridorObjectSettings_LinearFeaturesDisplayFieldSpecified;
            }
            set {
                this.corridorObjectSettings_LinearFeaturesDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CorridorObjectSettings_MajorContourDisplay {
            get {
                return this.corridorObjectSettings_MajorContourDisplayField;
            }
            set {
                this.corridorObjectSettings_MajorContourDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_MajorContourDisplaySpecified {
            get {
                return this.corridorObjectSettings_MajorContourDisplayFieldSpecified;
            }
            set {
                this.corridorObjectSettings_MajorContourDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal CorridorObjectSettings_MajorContourInterval {
            get {
                return this.corridorObjectSettings_MajorContourIntervalField;
            }
            set {
                this.corridorObjectSettings_MajorContourIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_MajorContourIntervalSpecified {
            get {
                return this.corridorObjectSettings_MajorContourIntervalFieldSpecified;
            }
            set {
                this.corridorObjectSettings_MajorContourIntervalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CorridorObjectSettings_MinorContourDisplay {
            get {
                return this.corridorObjectSettings_MinorContourDisplayField;
            }
            set {
                this.corridorObjectSettings_MinorContourDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_MinorContourDisplaySpecified {
            get {
                return this.corridorObjectSettings_MinorContourDisplayFieldSpecified;
            }
            set {
                this.corridorObjectSettings_MinorContourDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal CorridorObjectSettings_MinorContourInterval {
            get {
                return this.corridorObjectSettings_MinorContourIntervalField;
            }
            set {
                this.corridorObjectSettings_MinorContourIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_MinorContourIntervalSpecified {
            get {
                return this.corridorObjectSettings_MinorContourIntervalFieldSpecified;
            }
            set {
                this.corridorObjectSettings_MinorContourIntervalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal CorridorObjectSettings_SingleStationDropHandleLengthFactor {
            get {
                return this.corridorObjectSettings_SingleStationDropHandleLengthFactorField;
            }
            set {
                this.corridorObjectSettings_SingleStationDropHandleLengthFactorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_SingleStationDropHandleLengthFactorSpecified {
            get {
                return this.corridorObjectSettings_SingleStationDropHandleLengthFactorFieldSpecified;
            }
            set {
                this.corridorObjectSettings_SingleStationDropHandleLengthFactorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal CorridorObjectSettings_TemplateDropHandleLengthFactor {
            get {
                return this.corridorObjectSettings_TemplateDropHandleLengthFactorField;
            }
            set {
                this.corridorObjectSettings_TemplateDropHandleLengthFactorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_TemplateDropHandleLengthFactorSpecified {
            get {
                return this.corridorObjectSettings_TemplateDropHandleLengthFactorFieldSpecified;
            }
            set {
                this.corridorObjectSettings_TemplateDropHandleLengthFactorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal CorridorObjectSettings_TemplateDropIntervalMultiplier {
            get {
                return this.corridorObjectSettings_TemplateDropIntervalMultiplierField;
            }
            set {
                this.corridorObjectSettings_TemplateDropIntervalMultiplierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_TemplateDropIntervalMultiplierSpecified {
            get {
                return this.corridorObjectSettings_TemplateDropIntervalMultiplierFieldSpecified;
            }
            set {
                this.corridorObjectSettings_TemplateDropIntervalMultiplierFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CorridorObjectSettings_TopMeshDisplay {
            get {
                return this.corridorObjectSettings_TopMeshDisplayField;
            }
            set {
                this.corridorObjectSettings_TopMeshDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_TopMeshDisplaySpecified {
            get {
                return this.corridorObjectSettings_TopMeshDisplayFieldSpecified;
            }
            set {
                this.corridorObjectSettings_TopMeshDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal CorridorObjectSettings_TransitionHandleLengthFactor {
            get {
                return this.corridorObjectSettings_TransitionHandleLengthFactorField;
            }
            set {
                this.corridorObjectSettings_TransitionHandleLengthFactorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_TransitionHandleLengthFactorSpecified {
            get {
                return this.corridorObjectSettings_TransitionHandleLengthFactorFieldSpecified;
            }
            set {
                this.corridorObjectSettings_TransitionHandleLengthFactorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CorridorObjectSettings_TransverseDisplay {
            get {
                return this.corridorObjectSettings_TransverseDisplayField;
            }
            set {
                this.corridorObjectSettings_TransverseDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_TransverseDisplaySpecified {
            get {
                return this.corridorObjectSettings_TransverseDisplayFieldSpecified;
            }
            set {
                this.corridorObjectSettings_TransverseDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CorridorObjectSettings_VerticalCardinalPointsDisplay {
            get {
                return this.corridorObjectSettings_VerticalCardinalPointsDisplayField;
            }
            set {
                this.corridorObjectSettings_VerticalCardinalPointsDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorridorObjectSettings_VerticalCardinalPointsDisplaySpecified {
            get {
                return this.corridorObjectSettings_VerticalCardinalPointsDisplayFieldSpecified;
            }
            set {
                this.corridorObjectSettings_VerticalCardinalPointsDisplayFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class CrossingFeatureDefinition {
        
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings[] bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__BranchField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        private string eCBaseTurnout_BendingMethodField;
        
        private string eCBaseTurnout_DescriptionField;
        
        private string eCBaseTurnout_LengthAlongField;
        
        private decimal eCBaseTurnout_MininumBendingRadiusField;
        
        private bool eCBaseTurnout_MininumBendingRadiusFieldSpecified;
        
        private string eCBaseTurnout_NameField;
        
        private string eCBaseTurnout_TypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AnnotationGroupReferenceRef")]
        public AnnotationGroupReferenceRef[] AnnotationGroupReferenceRef {
            get {
                return this.annotationGroupReferenceRefField;
            }
            set {
                this.annotationGroupReferenceRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("Bentley_Civil__Model_Rail_ContentManagement..RailBaseTurnoutSettings__Branch")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Bentley_Civil__Model_Rail_ContentManagement..ECBaseTurnoutBranchObjectSettings", IsNullable=false)]
        public Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings[] Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch {
            get {
                return this.bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__BranchField;
            }
            set {
                this.bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__BranchField = value;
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
        public string ECBaseTurnout_BendingMethod {
            get {
                return this.eCBaseTurnout_BendingMethodField;
            }
            set {
                this.eCBaseTurnout_BendingMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ECBaseTurnout_Description {
            get {
                return this.eCBaseTurnout_DescriptionField;
            }
            set {
                this.eCBaseTurnout_DescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ECBaseTurnout_LengthAlong {
            get {
                return this.eCBaseTurnout_LengthAlongField;
            }
            set {
                this.eCBaseTurnout_LengthAlongField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnout_MininumBendingRadius {
            get {
                return this.eCBaseTurnout_MininumBendingRadiusField;
            }
            set {
                this.eCBaseTurnout_MininumBendingRadiusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnout_MininumBendingRadiusSpecified {
            get {
                return this.eCBaseTurnout_MininumBendingRadiusFieldSpecified;
            }
            set {
                this.eCBaseTurnout_MininumBendingRadiusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ECBaseTurnout_Name {
            get {
                return this.eCBaseTurnout_NameField;
            }
            set {
                this.eCBaseTurnout_NameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ECBaseTurnout_Type {
            get {
                return this.eCBaseTurnout_TypeField;
            }
            set {
                this.eCBaseTurnout_TypeField = value;
            }
        }
    }
}
