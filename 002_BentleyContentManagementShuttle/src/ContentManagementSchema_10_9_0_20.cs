#pragma warning disable 1591

namespace Bentley.ContentManagementShuttle {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class ContentManagement {
        
        private object itemField;
        
        private string fileField;
        
        private string versionField;
        
        [System.Xml.Serialization.XmlElementAttribute("FeatureDefinitions", typeof(FeatureDefinitions))]
        [System.Xml.Serialization.XmlElementAttribute("FeatureSymbologies", typeof(FeatureSymbologies))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string file {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ApplicationFeatureDefinitions {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AlignmentFeatureDefinition", typeof(AlignmentFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("AquaplaningFeatureDefinition", typeof(AquaplaningFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("BuildingFootprintFeatureDefinition", typeof(BuildingFootprintFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("CantFeatureDefinition", typeof(CantFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("ConduitFeatureDefinition", typeof(ConduitFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("CorridorFeatureDefinition", typeof(CorridorFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("CrossingFeatureDefinition", typeof(CrossingFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("DrainageAreaFeatureDefinition", typeof(DrainageAreaFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("DrivewayFeatureDefinition", typeof(DrivewayFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("GradingConstraintAreaFeatureDefinition", typeof(GradingConstraintAreaFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("LinearFeatureDefinition", typeof(LinearFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("LinearTemplateFeatureDefinition", typeof(LinearTemplateFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("MeshFeatureDefinition", typeof(MeshFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("NodeFeatureDefinition", typeof(NodeFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("PadFeatureDefinition", typeof(PadFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("ParcelingAreaFeatureDefinition", typeof(ParcelingAreaFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("ParkingLotAreaFeatureDefinition", typeof(ParkingLotAreaFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("ParkingRowFeatureDefinition", typeof(ParkingRowFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("PointFeatureDefinition", typeof(PointFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("PropertyBoundaryFeatureDefinition", typeof(PropertyBoundaryFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("RailwayEdgeFeatureDefinition", typeof(RailwayEdgeFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("RailwayNodeFeatureDefinition", typeof(RailwayNodeFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceLineFeatureDefinition", typeof(ReferenceLineFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("SidewalkFeatureDefinition", typeof(SidewalkFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("SightVisibilitySectionFeatureDefinition", typeof(SightVisibilitySectionFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("SlopeTraceFeatureDefinition", typeof(SlopeTraceFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("SuperelevationFeatureDefinition", typeof(SuperelevationFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("SurfaceTemplateFeatureDefinition", typeof(SurfaceTemplateFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("SurveyFeatureDefinition", typeof(SurveyFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("TerrainFeatureDefinition", typeof(TerrainFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("TurnoutFeatureDefinition", typeof(TurnoutFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("WireOverlapFeatureDefinition", typeof(WireOverlapFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("WireRunFeatureDefinition", typeof(WireRunFeatureDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("AbutmentWingWallEntityFeatureDefinition3d", typeof(AbutmentWingWallEntityFeatureDefinition3d))]
        [System.Xml.Serialization.XmlElementAttribute("AppurtenanceEntityFeatureDefinition3d", typeof(AppurtenanceEntityFeatureDefinition3d))]
        [System.Xml.Serialization.XmlElementAttribute("BarrierEntityFeatureDefinition3d", typeof(BarrierEntityFeatureDefinition3d))]
        [System.Xml.Serialization.XmlElementAttribute("BeamEntityFeatureDefinition3d", typeof(BeamEntityFeatureDefinition3d))]
        [System.Xml.Serialization.XmlElementAttribute("BearingEntityFeatureDefinition3d", typeof(BearingEntityFeatureDefinition3d))]
        [System.Xml.Serialization.XmlElementAttribute("ConcreteDiaphragmEntityFeatureDefinition3d", typeof(ConcreteDiaphragmEntityFeatureDefinition3d))]
        [System.Xml.Serialization.XmlElementAttribute("CrossFrameEntityFeatureDefinition3d", typeof(CrossFrameEntityFeatureDefinition3d))]
        [System.Xml.Serialization.XmlElementAttribute("DeckEntityFeatureDefinition3d", typeof(DeckEntityFeatureDefinition3d))]
        [System.Xml.Serialization.XmlElementAttribute("ExcavationEntityFeatureDefinition3d", typeof(ExcavationEntityFeatureDefinition3d))]
        [System.Xml.Serialization.XmlElementAttribute("ExtrasEntityFeatureDefinition3d", typeof(ExtrasEntityFeatureDefinition3d))]
        [System.Xml.Serialization.XmlElementAttribute("FieldSpliceEntityFeatureDefinition3d", typeof(FieldSpliceEntityFeatureDefinition3d))]
        [System.Xml.Serialization.XmlElementAttribute("PierEntityFeatureDefinition3d", typeof(PierEntityFeatureDefinition3d))]
        [System.Xml.Serialization.XmlElementAttribute("SegmentEntityFeatureDefinition3d", typeof(SegmentEntityFeatureDefinition3d))]
        [System.Xml.Serialization.XmlElementAttribute("ShearConnectorEntityFeatureDefinition3d", typeof(ShearConnectorEntityFeatureDefinition3d))]
        [System.Xml.Serialization.XmlElementAttribute("StiffenerEntityFeatureDefinition3d", typeof(StiffenerEntityFeatureDefinition3d))]
        [System.Xml.Serialization.XmlElementAttribute("SupportLineEntityFeatureDefinition3d", typeof(SupportLineEntityFeatureDefinition3d))]
        [System.Xml.Serialization.XmlElementAttribute("TendonEntityFeatureDefinition3d", typeof(TendonEntityFeatureDefinition3d))]
        public object Item {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AlignmentFeatureDefinition {
        
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string alignmentObjectSettingsCorridorTemplateField;
        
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
        public string AlignmentObjectSettingsCorridorTemplate {
            get {
                return this.alignmentObjectSettingsCorridorTemplateField;
            }
            set {
                this.alignmentObjectSettingsCorridorTemplateField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnnotationGroupReferenceRef {
        
        private FeatureRef annotationGroupRefField;
        
        private string relationshipField;
        
        private string schemaField;
        
        private string tagField;
        
        public FeatureRef AnnotationGroupRef {
            get {
                return this.annotationGroupRefField;
            }
            set {
                this.annotationGroupRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string relationship {
            get {
                return this.relationshipField;
            }
            set {
                this.relationshipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schema {
            get {
                return this.schemaField;
            }
            set {
                this.schemaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("AnnotationGroupRef", Namespace="Bentley-ContentManagement", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaggedFeatureRef))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FeatureRef {
        
        private string featurePathField;
        
        private string relationshipField;
        
        private string schemaField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string featurePath {
            get {
                return this.featurePathField;
            }
            set {
                this.featurePathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string relationship {
            get {
                return this.relationshipField;
            }
            set {
                this.relationshipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schema {
            get {
                return this.schemaField;
            }
            set {
                this.schemaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AquaplaningFeatureDefinition {
        
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        private int flowLineSettingsFormulaOptionField;
        
        private bool flowLineSettingsFormulaOptionFieldSpecified;
        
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
        public int FlowLineSettingsFormulaOption {
            get {
                return this.flowLineSettingsFormulaOptionField;
            }
            set {
                this.flowLineSettingsFormulaOptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlowLineSettingsFormulaOptionSpecified {
            get {
                return this.flowLineSettingsFormulaOptionFieldSpecified;
            }
            set {
                this.flowLineSettingsFormulaOptionFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BuildingFootprintFeatureDefinition {
        
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private Bentley_Civil__Model_SiteSchema_ContentManagementBuildingFootprintObjectSettings__OpenSiteSettings bentley_Civil__Model_SiteSchema_ContentManagementBuildingFootprintObjectSettings__OpenSiteSettingsField;
        
        private FeatureRef[] featureDefinitionRefField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("Bentley_Civil__Model_SiteSchema_ContentManagement..BuildingFootprintObjectSettings__OpenSiteSettings")]
        public Bentley_Civil__Model_SiteSchema_ContentManagementBuildingFootprintObjectSettings__OpenSiteSettings Bentley_Civil__Model_SiteSchema_ContentManagementBuildingFootprintObjectSettings__OpenSiteSettings {
            get {
                return this.bentley_Civil__Model_SiteSchema_ContentManagementBuildingFootprintObjectSettings__OpenSiteSettingsField;
            }
            set {
                this.bentley_Civil__Model_SiteSchema_ContentManagementBuildingFootprintObjectSettings__OpenSiteSettingsField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_OpenSiteSettings..OpenSiteSetting", Namespace="Bentley-ContentManagement", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Bentley_Civil__Model_OpenSiteSettingsOpenSiteSetting {
        
        private Bentley_Civil__Model_OpenSiteSettingsOpenSiteSetting__OpenSiteSettingNameSet bentley_Civil__Model_OpenSiteSettingsOpenSiteSetting__OpenSiteSettingNameSetField;
        
        private string attributeOverridesField;
        
        private bool displayErrorsInMessageCenterField;
        
        private bool displayErrorsInMessageCenterFieldSpecified;
        
        private bool isActiveField;
        
        private bool isActiveFieldSpecified;
        
        private decimal parkingLotWidthField;
        
        private bool parkingLotWidthFieldSpecified;
        
        private int phaseChangePreferenceField;
        
        private bool phaseChangePreferenceFieldSpecified;
        
        private string vbaFeatureMacrosField;
        
        [System.Xml.Serialization.XmlElementAttribute("Bentley_Civil__Model_OpenSiteSettings..OpenSiteSetting__OpenSiteSettingNameSet")]
        public Bentley_Civil__Model_OpenSiteSettingsOpenSiteSetting__OpenSiteSettingNameSet Bentley_Civil__Model_OpenSiteSettingsOpenSiteSetting__OpenSiteSettingNameSet {
            get {
                return this.bentley_Civil__Model_OpenSiteSettingsOpenSiteSetting__OpenSiteSettingNameSetField;
            }
            set {
                this.bentley_Civil__Model_OpenSiteSettingsOpenSiteSetting__OpenSiteSettingNameSetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AttributeOverrides {
            get {
                return this.attributeOverridesField;
            }
            set {
                this.attributeOverridesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DisplayErrorsInMessageCenter {
            get {
                return this.displayErrorsInMessageCenterField;
            }
            set {
                this.displayErrorsInMessageCenterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayErrorsInMessageCenterSpecified {
            get {
                return this.displayErrorsInMessageCenterFieldSpecified;
            }
            set {
                this.displayErrorsInMessageCenterFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsActiveSpecified {
            get {
                return this.isActiveFieldSpecified;
            }
            set {
                this.isActiveFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ParkingLotWidth {
            get {
                return this.parkingLotWidthField;
            }
            set {
                this.parkingLotWidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ParkingLotWidthSpecified {
            get {
                return this.parkingLotWidthFieldSpecified;
            }
            set {
                this.parkingLotWidthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PhaseChangePreference {
            get {
                return this.phaseChangePreferenceField;
            }
            set {
                this.phaseChangePreferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhaseChangePreferenceSpecified {
            get {
                return this.phaseChangePreferenceFieldSpecified;
            }
            set {
                this.phaseChangePreferenceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VbaFeatureMacros {
            get {
                return this.vbaFeatureMacrosField;
            }
            set {
                this.vbaFeatureMacrosField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CantFeatureDefinition {
        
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
}

#pragma warning restore 1591
