namespace Bentley.ContentManagementShuttle {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class MeshFeatureDefinition {
        
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private FeatureRef[] featureSymbologyRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        private decimal meshObjectSettingsCutFactorField;
        
        private bool meshObjectSettingsCutFactorFieldSpecified;
        
        private decimal meshObjectSettingsFillFactorField;
        
        private bool meshObjectSettingsFillFactorFieldSpecified;
        
        private bool meshObjectSettingsIncludeCutInMassOrdinateField;
        
        private bool meshObjectSettingsIncludeCutInMassOrdinateFieldSpecified;
        
        private bool meshObjectSettingsIncludeFillInMassOrdinateField;
        
        private bool meshObjectSettingsIncludeFillInMassOrdinateFieldSpecified;
        
        private bool meshObjectSettingsSplitMaterialField;
        
        private bool meshObjectSettingsSplitMaterialFieldSpecified;
        
        private int meshObjectSettingsVolumeOptionField;
        
        private bool meshObjectSettingsVolumeOptionFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("AnnotationGroupReferenceRef")]
        public AnnotationGroupReferenceRef[] AnnotationGroupReferenceRef {
            get {
                return this.annotationGroupReferenceRefField;
            }
            set {
                this.annotationGroupReferenceRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FeatureSymbologyRef")]
        public FeatureRef[] FeatureSymbologyRef {
            get {
                return this.featureSymbologyRefField;
            }
            set {
                this.featureSymbologyRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TaggedFeatureSymbologyRef")]
        public TaggedFeatureRef[] TaggedFeatureSymbologyRef {
            get {
                return this.taggedFeatureSymbologyRefField;
            }
            set {
                this.taggedFeatureSymbologyRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplicationObjectSettingsProviderName {
            get {
                return this.applicationObjectSettingsProviderNameField;
            }
            set {
                this.applicationObjectSettingsProviderNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MeshObjectSettingsCutFactor {
            get {
                return this.meshObjectSettingsCutFactorField;
            }
            set {
                this.meshObjectSettingsCutFactorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeshObjectSettingsCutFactorSpecified {
            get {
                return this.meshObjectSettingsCutFactorFieldSpecified;
            }
            set {
                this.meshObjectSettingsCutFactorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MeshObjectSettingsFillFactor {
            get {
                return this.meshObjectSettingsFillFactorField;
            }
            set {
                this.meshObjectSettingsFillFactorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeshObjectSettingsFillFactorSpecified {
            get {
                return this.meshObjectSettingsFillFactorFieldSpecified;
            }
            set {
                this.meshObjectSettingsFillFactorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MeshObjectSettingsIncludeCutInMassOrdinate {
            get {
                return this.meshObjectSettingsIncludeCutInMassOrdinateField;
            }
            set {
                this.meshObjectSettingsIncludeCutInMassOrdinateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeshObjectSettingsIncludeCutInMassOrdinateSpecified {
            get {
                return this.meshObjectSettingsIncludeCutInMassOrdinateFieldSpecified;
            }
            set {
                this.meshObjectSettingsIncludeCutInMassOrdinateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MeshObjectSettingsIncludeFillInMassOrdinate {
            get {
                return this.meshObjectSettingsIncludeFillInMassOrdinateField;
            }
            set {
                this.meshObjectSettingsIncludeFillInMassOrdinateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeshObjectSettingsIncludeFillInMassOrdinateSpecified {
            get {
                return this.meshObjectSettingsIncludeFillInMassOrdinateFieldSpecified;
            }
            set {
                this.meshObjectSettingsIncludeFillInMassOrdinateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MeshObjectSettingsSplitMaterial {
            get {
                return this.meshObjectSettingsSplitMaterialField;
            }
            set {
                this.meshObjectSettingsSplitMaterialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeshObjectSettingsSplitMaterialSpecified {
            get {
                return this.meshObjectSettingsSplitMaterialFieldSpecified;
            }
            set {
                this.meshObjectSettingsSplitMaterialFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MeshObjectSettingsVolumeOption {
            get {
                return this.meshObjectSettingsVolumeOptionField;
            }
            set {
                this.meshObjectSettingsVolumeOptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeshObjectSettingsVolumeOptionSpecified {
            get {
                return this.meshObjectSettingsVolumeOptionFieldSpecified;
            }
            set {
                this.meshObjectSettingsVolumeOptionFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class LinearTemplateFeatureDefinition {
        
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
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
        
        private bool linearTemplateObjectSettings_EnablePerpendicularTemplateDropsField;
        
        private bool linearTemplateObjectSettings_EnablePerpendicularTemplateDropsFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("AnnotationGroupReferenceRef")]
        public AnnotationGroupReferenceRef[] AnnotationGroupReferenceRef {
            get {
                return this.annotationGroupReferenceRefField;
            }
            set {
                this.annotationGroupReferenceRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ElementTemplateRef")]
        public FeatureRef[] ElementTemplateRef {
            get {
                return this.elementTemplateRefField;
            }
            set {
                this.elementTemplateRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FeatureDefinitionRef")]
        public FeatureRef[] FeatureDefinitionRef {
            get {
                return this.featureDefinitionRefField;
            }
            set {
                this.featureDefinitionRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TaggedFeatureSymbologyRef")]
        public TaggedFeatureRef[] TaggedFeatureSymbologyRef {
            get {
                return this.taggedFeatureSymbologyRefField;
            }
            set {
                this.taggedFeatureSymbologyRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplicationObjectSettingsProviderName {
            get {
                return this.applicationObjectSettingsProviderNameField;
            }
            set {
                this.applicationObjectSettingsProviderNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_BottomMeshDisplay {
            get {
                return this.linearTemplateObjectSettings_BottomMeshDisplayField;
            }
            set {
                this.linearTemplateObjectSettings_BottomMeshDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_BottomMeshDisplaySpecified {
            get {
                return this.linearTemplateObjectSettings_BottomMeshDisplayFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_BottomMeshDisplayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_ComponentsDisplay {
            get {
                return this.linearTemplateObjectSettings_ComponentsDisplayField;
            }
            set {
                this.linearTemplateObjectSettings_ComponentsDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_ComponentsDisplaySpecified {
            get {
                return this.linearTemplateObjectSettings_ComponentsDisplayFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_ComponentsDisplayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LinearTemplateObjectSettings_CorridorHandleLengthFactor {
            get {
                return this.linearTemplateObjectSettings_CorridorHandleLengthFactorField;
            }
            set {
                this.linearTemplateObjectSettings_CorridorHandleLengthFactorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_CorridorHandleLengthFactorSpecified {
            get {
                return this.linearTemplateObjectSettings_CorridorHandleLengthFactorFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_CorridorHandleLengthFactorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LinearTemplateObjectSettings_CorridorHandleSpacing {
            get {
                return this.linearTemplateObjectSettings_CorridorHandleSpacingField;
            }
            set {
                this.linearTemplateObjectSettings_CorridorHandleSpacingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_CorridorHandleSpacingSpecified {
            get {
                return this.linearTemplateObjectSettings_CorridorHandleSpacingFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_CorridorHandleSpacingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_EnableClipping {
            get {
                return this.linearTemplateObjectSettings_EnableClippingField;
            }
            set {
                this.linearTemplateObjectSettings_EnableClippingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_EnableClippingSpecified {
            get {
                return this.linearTemplateObjectSettings_EnableClippingFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_EnableClippingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_EnablePerpendicularTemplateDrops {
            get {
                return this.linearTemplateObjectSettings_EnablePerpendicularTemplateDropsField;
            }
            set {
                this.linearTemplateObjectSettings_EnablePerpendicularTemplateDropsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_EnablePerpendicularTemplateDropsSpecified {
            get {
                return this.linearTemplateObjectSettings_EnablePerpendicularTemplateDropsFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_EnablePerpendicularTemplateDropsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_ExternalControlPoints {
            get {
                return this.linearTemplateObjectSettings_ExternalControlPointsField;
            }
            set {
                this.linearTemplateObjectSettings_ExternalControlPointsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_ExternalControlPointsSpecified {
            get {
                return this.linearTemplateObjectSettings_ExternalControlPointsFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_ExternalControlPointsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplay {
            get {
                return this.linearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplayField;
            }
            set {
                this.linearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplaySpecified {
            get {
                return this.linearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplayFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_LinearFeaturesDisplay {
            get {
                return this.linearTemplateObjectSettings_LinearFeaturesDisplayField;
            }
            set {
                this.linearTemplateObjectSettings_LinearFeaturesDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_LinearFeaturesDisplaySpecified {
            get {
                return this.linearTemplateObjectSettings_LinearFeaturesDisplayFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_LinearFeaturesDisplayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LinearTemplateObjectSettings_MajorContourInterval {
            get {
                return this.linearTemplateObjectSettings_MajorContourIntervalField;
            }
            set {
                this.linearTemplateObjectSettings_MajorContourIntervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_MajorContourIntervalSpecified {
            get {
                return this.linearTemplateObjectSettings_MajorContourIntervalFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_MajorContourIntervalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_MajorContoursDisplay {
            get {
                return this.linearTemplateObjectSettings_MajorContoursDisplayField;
            }
            set {
                this.linearTemplateObjectSettings_MajorContoursDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_MajorContoursDisplaySpecified {
            get {
                return this.linearTemplateObjectSettings_MajorContoursDisplayFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_MajorContoursDisplayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LinearTemplateObjectSettings_MinorContourInterval {
            get {
                return this.linearTemplateObjectSettings_MinorContourIntervalField;
            }
            set {
                this.linearTemplateObjectSettings_MinorContourIntervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_MinorContourIntervalSpecified {
            get {
                return this.linearTemplateObjectSettings_MinorContourIntervalFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_MinorContourIntervalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_MinorContoursDisplay {
            get {
                return this.linearTemplateObjectSettings_MinorContoursDisplayField;
            }
            set {
                this.linearTemplateObjectSettings_MinorContoursDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_MinorContoursDisplaySpecified {
            get {
                return this.linearTemplateObjectSettings_MinorContoursDisplayFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_MinorContoursDisplayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LinearTemplateObjectSettings_TemplateDropHandleLengthFactor {
            get {
                return this.linearTemplateObjectSettings_TemplateDropHandleLengthFactorField;
            }
            set {
                this.linearTemplateObjectSettings_TemplateDropHandleLengthFactorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_TemplateDropHandleLengthFactorSpecified {
            get {
                return this.linearTemplateObjectSettings_TemplateDropHandleLengthFactorFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_TemplateDropHandleLengthFactorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_TopMeshDisplay {
            get {
                return this.linearTemplateObjectSettings_TopMeshDisplayField;
            }
            set {
                this.linearTemplateObjectSettings_TopMeshDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinearTemplateObjectSettings_TopMeshDisplaySpecified {
            get {
                return this.linearTemplateObjectSettings_TopMeshDisplayFieldSpecified;
            }
            set {
                this.linearTemplateObjectSettings_TopMeshDisplayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinearTemplateObjectSettings_TransverseDisplay {
            get {
                return this.linearTemplateObjectSettings_TransverseDisplayField;
            }
            set {
                this.linearTemplateObjectSettings_TransverseDisplayField = value;
            }
        }
        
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
