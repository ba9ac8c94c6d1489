namespace Bentley.ContentManagementShuttle {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_SiteSchema_ContentManagement..SidewalkObjectSettings__" +
        "OpenSiteSettings", Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class Bentley_Civil__Model_SiteSchema_ContentManagementSidewalkObjectSettings__OpenSiteSettings {
        private Bentley_Civil__Model_OpenSiteSettingsOpenSiteSetting itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Bentley_Civil__Model_OpenSiteSettings..OpenSiteSetting")]
        public Bentley_Civil__Model_OpenSiteSettingsOpenSiteSetting Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class SightVisibilitySectionFeatureDefinition {
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("AnnotationGroupReferenceRef")]
        public AnnotationGroupReferenceRef[] AnnotationGroupReferenceRef {
            get {
                return this.annotationGroupReferenceRefField;
            }
            set {
                this.annotationGroupReferenceRefField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class SlopeTraceFeatureDefinition {
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("AnnotationGroupReferenceRef")]
        public AnnotationGroupReferenceRef[] AnnotationGroupReferenceRef {
            get {
                return this.annotationGroupReferenceRefField;
            }
            set {
                this.annotationGroupReferenceRefField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class SuperelevationFeatureDefinition {
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private FeatureRef[] elementTemplateRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        private bool superElevationObjectSettingsDisplayFillField;

        private bool superElevationObjectSettingsDisplayFillFieldSpecified;

        private bool superElevationObjectSettingsEnableGradientField;

        private bool superElevationObjectSettingsEnableGradientFieldSpecified;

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
        public bool SuperElevationObjectSettingsDisplayFill {
            get {
                return this.superElevationObjectSettingsDisplayFillField;
            }
            set {
                this.superElevationObjectSettingsDisplayFillField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuperElevationObjectSettingsDisplayFillSpecified {
            get {
                return this.superElevationObjectSettingsDisplayFillFieldSpecified;
            }
            set {
                this.superElevationObjectSettingsDisplayFillFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SuperElevationObjectSettingsEnableGradient {
            get {
                return this.superElevationObjectSettingsEnableGradientField;
            }
            set {
                this.superElevationObjectSettingsEnableGradientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuperElevationObjectSettingsEnableGradientSpecified {
            get {
                return this.superElevationObjectSettingsEnableGradientFieldSpecified;
            }
            set {
                this.superElevationObjectSettingsEnableGradientFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class SurfaceTemplateFeatureDefinition {
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private FeatureRef[] featureDefinitionRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        private bool surfaceTemplateObjectSettings_3dLinearFeaturesDisplayField;

        private bool surfaceTemplateObjectSettings_3dLinearFeaturesDisplayFieldSpecified;

        private bool surfaceTemplateObjectSettings_BottomMeshDisplayField;

        private bool surfaceTemplateObjectSettings_BottomMeshDisplayFieldSpecified;

        private bool surfaceTemplateObjectSettings_ComponentsDisplayField;

        private bool surfaceTemplateObjectSettings_ComponentsDisplayFieldSpecified;

        private bool surfaceTemplateObjectSettings_MajorContourDisplayField;

        private bool surfaceTemplateObjectSettings_MajorContourDisplayFieldSpecified;

        private decimal surfaceTemplateObjectSettings_MajorContourIntervalField;

        private bool surfaceTemplateObjectSettings_MajorContourIntervalFieldSpecified;

        private bool surfaceTemplateObjectSettings_MinorContourDisplayField;

        private bool surfaceTemplateObjectSettings_MinorContourDisplayFieldSpecified;

        private decimal surfaceTemplateObjectSettings_MinorContourIntervalField;

        private bool surfaceTemplateObjectSettings_MinorContourIntervalFieldSpecified;

        private bool surfaceTemplateObjectSettings_TopMeshDisplayField;

        private bool surfaceTemplateObjectSettings_TopMeshDisplayFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("AnnotationGroupReferenceRef")]
        public AnnotationGroupReferenceRef[] AnnotationGroupReferenceRef {
            get {
                return this.annotationGroupReferenceRefField;
            }
            set {
                this.annotationGroupReferenceRefField = value;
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
        public bool SurfaceTemplateObjectSettings_3dLinearFeaturesDisplay {
            get {
                return this.surfaceTemplateObjectSettings_3dLinearFeaturesDisplayField;
            }
            set {
                this.surfaceTemplateObjectSettings_3dLinearFeaturesDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurfaceTemplateObjectSettings_3dLinearFeaturesDisplaySpecified {
            get {
                return this.surfaceTemplateObjectSettings_3dLinearFeaturesDisplayFieldSpecified;
            }
            set {
                this.surfaceTemplateObjectSettings_3dLinearFeaturesDisplayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SurfaceTemplateObjectSettings_BottomMeshDisplay {
            get {
                return this.surfaceTemplateObjectSettings_BottomMeshDisplayField;
            }
            set {
                this.surfaceTemplateObjectSettings_BottomMeshDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurfaceTemplateObjectSettings_BottomMeshDisplaySpecified {
            get {
                return this.surfaceTemplateObjectSettings_BottomMeshDisplayFieldSpecified;
            }
            set {
                this.surfaceTemplateObjectSettings_BottomMeshDisplayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SurfaceTemplateObjectSettings_ComponentsDisplay {
            get {
                return this.surfaceTemplateObjectSettings_ComponentsDisplayField;
            }
            set {
                this.surfaceTemplateObjectSettings_ComponentsDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurfaceTemplateObjectSettings_ComponentsDisplaySpecified {
            get {
                return this.surfaceTemplateObjectSettings_ComponentsDisplayFieldSpecified;
            }
            set {
                this.surfaceTemplateObjectSettings_ComponentsDisplayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SurfaceTemplateObjectSettings_MajorContourDisplay {
            get {
                return this.surfaceTemplateObjectSettings_MajorContourDisplayField;
            }
            set {
                this.surfaceTemplateObjectSettings_MajorContourDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurfaceTemplateObjectSettings_MajorContourDisplaySpecified {
            get {
                return this.surfaceTemplateObjectSettings_MajorContourDisplayFieldSpecified;
            }
            set {
                this.surfaceTemplateObjectSettings_MajorContourDisplayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal SurfaceTemplateObjectSettings_MajorContourInterval {
            get {
                return this.surfaceTemplateObjectSettings_MajorContourIntervalField;
            }
            set {
                this.surfaceTemplateObjectSettings_MajorContourIntervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurfaceTemplateObjectSettings_MajorContourIntervalSpecified {
            get {
                return this.surfaceTemplateObjectSettings_MajorContourIntervalFieldSpecified;
            }
            set {
                this.surfaceTemplateObjectSettings_MajorContourIntervalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SurfaceTemplateObjectSettings_MinorContourDisplay {
            get {
                return this.surfaceTemplateObjectSettings_MinorContourDisplayField;
            }
            set {
                this.surfaceTemplateObjectSettings_MinorContourDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurfaceTemplateObjectSettings_MinorContourDisplaySpecified {
            get {
                return this.surfaceTemplateObjectSettings_MinorContourDisplayFieldSpecified;
            }
            set {
                this.surfaceTemplateObjectSettings_MinorContourDisplayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal SurfaceTemplateObjectSettings_MinorContourInterval {
            get {
                return this.surfaceTemplateObjectSettings_MinorContourIntervalField;
            }
            set {
                this.surfaceTemplateObjectSettings_MinorContourIntervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurfaceTemplateObjectSettings_MinorContourIntervalSpecified {
            get {
                return this.surfaceTemplateObjectSettings_MinorContourIntervalFieldSpecified;
            }
            set {
                this.surfaceTemplateObjectSettings_MinorContourIntervalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SurfaceTemplateObjectSettings_TopMeshDisplay {
            get {
                return this.surfaceTemplateObjectSettings_TopMeshDisplayField;
            }
            set {
                this.surfaceTemplateObjectSettings_TopMeshDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurfaceTemplateObjectSettings_TopMeshDisplaySpecified {
            get {
                return this.surfaceTemplateObjectSettings_TopMeshDisplayFieldSpecified;
            }
            set {
                this.surfaceTemplateObjectSettings_TopMeshDisplayFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class SurveyFeatureDefinition {
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        private string pROP_AlphaCodeField;
        
        private string pROP_NumericCodeField;

        private int pROP_TMAttributeTypeField;

        private bool pROP_TMAttributeTypeFieldSpecified;

        private int pROP_ZoneField;

        private bool pROP_ZoneFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("AnnotationGroupReferenceRef")]
        public AnnotationGroupReferenceRef[] AnnotationGroupReferenceRef {
            get {
                return this.annotationGroupReferenceRefField;
            }
            set {
                this.annotationGroupReferenceRefField = value;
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
        public string PROP_AlphaCode {
            get {
                return this.pROP_AlphaCodeField;
            }
            set {
                this.pROP_AlphaCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PROP_NumericCode {
            get {
                return this.pROP_NumericCodeField;
            }
            set {
                this.pROP_NumericCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PROP_TMAttributeType {
            get {
                return this.pROP_TMAttributeTypeField;
            }
            set {
                this.pROP_TMAttributeTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PROP_TMAttributeTypeSpecified {
            get {
                return this.pROP_TMAttributeTypeFieldSpecified;
            }
            set {
                this.pROP_TMAttributeTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PROP_Zone {
            get {
                return this.pROP_ZoneField;
            }
            set {
                this.pROP_ZoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PROP_ZoneSpecified {
            get {
                return this.pROP_ZoneFieldSpecified;
            }
            set {
                this.pROP_ZoneFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class TerrainFeatureDefinition {
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        private int terrainObjectSettingsVolumeOptionField;

        private bool terrainObjectSettingsVolumeOptionFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("AnnotationGroupReferenceRef")]
        public AnnotationGroupReferenceRef[] AnnotationGroupReferenceRef {
            get {
                return this.annotationGroupReferenceRefField;
            }
            set {
                this.annotationGroupReferenceRefField = value;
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
        public int TerrainObjectSettingsVolumeOption {
            get {
                return this.terrainObjectSettingsVolumeOptionField;
            }
            set {
                this.terrainObjectSettingsVolumeOptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TerrainObjectSettingsVolumeOptionSpecified {
            get {
                return this.terrainObjectSettingsVolumeOptionFieldSpecified;
            }
            set {
                this.terrainObjectSettingsVolumeOptionFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class TurnoutFeatureDefinition {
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

        [System.Xml.Serialization.XmlElementAttribute("AnnotationGroupReferenceRef")]
        public AnnotationGroupReferenceRef[] AnnotationGroupReferenceRef {
            get {
                return this.annotationGroupReferenceRefField;
            }
            set {
                this.annotationGroupReferenceRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("Bentley_Civil__Model_Rail_ContentManagement..RailBaseTurnoutSettings__Branch")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Bentley_Civil__Model_Rail_ContentManagement..ECBaseTurnoutBranchObjectSetting" +
            "s", IsNullable=false)]
        public Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings[] Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch {
            get {
                return this.bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__BranchField;
            }
            set {
                this.bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__BranchField = value;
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
        public string ECBaseTurnout_BendingMethod {
            get {
                return this.eCBaseTurnout_BendingMethodField;
            }
            set {
                this.eCBaseTurnout_BendingMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ECBaseTurnout_Description {
            get {
                return this.eCBaseTurnout_DescriptionField;
            }
            set {
                this.eCBaseTurnout_DescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ECBaseTurnout_LengthAlong {
            get {
                return this.eCBaseTurnout_LengthAlongField;
            }
            set {
                this.eCBaseTurnout_LengthAlongField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnout_MininumBendingRadius {
            get {
                return this.eCBaseTurnout_MininumBendingRadiusField;
            }
            set {
                this.eCBaseTurnout_MininumBendingRadiusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnout_MininumBendingRadiusSpecified {
            get {
                return this.eCBaseTurnout_MininumBendingRadiusFieldSpecified;
            }
            set {
                this.eCBaseTurnout_MininumBendingRadiusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ECBaseTurnout_Name {
            get {
                return this.eCBaseTurnout_NameField;
            }
            set {
                this.eCBaseTurnout_NameField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class WireOverlapFeatureDefinition {
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("AnnotationGroupReferenceRef")]
        public AnnotationGroupReferenceRef[] AnnotationGroupReferenceRef {
            get {
                return this.annotationGroupReferenceRefField;
            }
            set {
                this.annotationGroupReferenceRefField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class WireRunFeatureDefinition {
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("AnnotationGroupReferenceRef")]
        public AnnotationGroupReferenceRef[] AnnotationGroupReferenceRef {
            get {
                return this.annotationGroupReferenceRefField;
            }
            set {
                this.annotationGroupReferenceRefField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class FeatureSymbologies {
        private FeatureSymbology[] featureSymbologyField;
        
        [System.Xml.Serialization.XmlElementAttribute("FeatureSymbology")]
        public FeatureSymbology[] FeatureSymbology {
            get {
                return this.featureSymbologyField;
            }
            set {
                this.featureSymbologyField = value;
            }
        }
    }
}
