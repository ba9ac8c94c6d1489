namespace Bentley.ContentManagementShuttle {
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_Rail_ContentManagement..ECBaseTurnoutBranchObjectSetting" +
        "s", Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings {
        
        private Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings[] bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__ElementField;
        
        private Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__SleepersStub bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__SleepersStubField;
        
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
        
        private decimal eCBaseTurnoutBranchObjectSettings_RatioAt0Field;
        
        private bool eCBaseTurnoutBranchObjectSettings_RatioAt0FieldSpecified;
        
        private decimal eCBaseTurnoutBranchObjectSettings_RatioAt1Field;
        
        private bool eCBaseTurnoutBranchObjectSettings_RatioAt1FieldSpecified;
        
        private decimal eCBaseTurnoutBranchObjectSettings_TheoreticalToActualField;
        
        private bool eCBaseTurnoutBranchObjectSettings_TheoreticalToActualFieldSpecified;
        
        [System.Xml.Serialization.XmlArrayAttribute("Bentley_Civil__Model_Rail_ContentManagement..RailBaseTurnoutSettingsBranch__" +
            "Element")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Bentley_Civil__Model_Rail_ContentManagement..ECBaseTurnoutElementObjectS" +
            "ettings", IsNullable=false)]
        public Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings[] Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element {
            get {
                return this.bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__ElementField;
            }
            set {
                this.bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__ElementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Bentley_Civil__Model_Rail_ContentManagement..RailBaseTurnoutSettingsBranc" +
            "h__SleepersStub")]
        public Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__SleepersStub Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__SleepersStub {
            get {
                return this.bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__SleepersStubField;
            }
            set {
                this.bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__SleepersStubField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutBranchObjectSettings_DistanceLLSlpr {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_DistanceLLSlprField;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_DistanceLLSlprField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_DistanceLLSlprSpecified {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_DistanceLLSlprFieldSpecified;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_DistanceLLSlprFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_LeadingLinear {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_LeadingLinearField;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_LeadingLinearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_LeadingLinearSpecified {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_LeadingLinearFieldSpecified;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_LeadingLinearFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutBranchObjectSettings_Length0To2 {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_Length0To2Field;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_Length0To2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_Length0To2Specified {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_Length0To2FieldSpecified;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_Length0To2FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutBranchObjectSettings_Length0To3 {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_Length0To3Field;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_Length0To3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_Length0To3Specified {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_Length0To3FieldSpecified;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_Length0To3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutBranchObjectSettings_LengthAlongMainline {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_LengthAlongMainlineField;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_LengthAlongMainlineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_LengthAlongMainlineSpecified {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_LengthAlongMainlineFieldSpecified;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_LengthAlongMainlineFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutBranchObjectSettings_RatioAt0 {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_RatioAt0Field;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_RatioAt0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_RatioAt0Specified {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_RatioAt0FieldSpecified;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_RatioAt0FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutBranchObjectSettings_RatioAt1 {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_RatioAt1Field;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_RatioAt1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutBranchObjectSettings_RatioAt1Specified {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_RatioAt1FieldSpecified;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_RatioAt1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutBranchObjectSettings_TheoreticalToActual {
            get {
                return this.eCBaseTurnoutBranchObjectSettings_TheoreticalToActualField;
            }
            set {
                this.eCBaseTurnoutBranchObjectSettings_TheoreticalToActualField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_Rail_ContentManagement..ECBaseTurnoutElementObjectSetting" +
        "s", Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings {
        
        private decimal eCBaseTurnoutElementObjectSettings_EntranceRadiusField;
        
        private bool eCBaseTurnoutElementObjectSettings_EntranceRadiusFieldSpecified;
        
        private decimal eCBaseTurnoutElementObjectSettings_ExitRadiusField;
        
        private bool eCBaseTurnoutElementObjectSettings_ExitRadiusFieldSpecified;
        
        private decimal eCBaseTurnoutElementObjectSettings_LengthField;
        
        private bool eCBaseTurnoutElementObjectSettings_LengthFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutElementObjectSettings_EntranceRadius {
            get {
                return this.eCBaseTurnoutElementObjectSettings_EntranceRadiusField;
            }
            set {
                this.eCBaseTurnoutElementObjectSettings_EntranceRadiusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutElementObjectSettings_EntranceRadiusSpecified {
            get {
                return this.eCBaseTurnoutElementObjectSettings_EntranceRadiusFieldSpecified;
            }
            set {
                this.eCBaseTurnoutElementObjectSettings_EntranceRadiusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutElementObjectSettings_ExitRadius {
            get {
                return this.eCBaseTurnoutElementObjectSettings_ExitRadiusField;
            }
            set {
                this.eCBaseTurnoutElementObjectSettings_ExitRadiusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutElementObjectSettings_ExitRadiusSpecified {
            get {
                return this.eCBaseTurnoutElementObjectSettings_ExitRadiusFieldSpecified;
            }
            set {
                this.eCBaseTurnoutElementObjectSettings_ExitRadiusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutElementObjectSettings_Length {
            get {
                return this.eCBaseTurnoutElementObjectSettings_LengthField;
            }
            set {
                this.eCBaseTurnoutElementObjectSettings_LengthField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_Rail_ContentManagement..SleepersStubDefinitionElementObj" +
        "ectSettings", Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class Bentley_Civil__Model_Rail_ContentManagementSleepersStubDefinitionElementObjectSettings {
        
        private decimal eCBaseTurnoutElementObjectSettings_EntranceRadiusField;

        private bool eCBaseTurnoutElementObjectSettings_EntranceRadiusFieldSpecified;

        private decimal eCBaseTurnoutElementObjectSettings_ExitRadiusField;

        private bool eCBaseTurnoutElementObjectSettings_ExitRadiusFieldSpecified;

        private decimal eCBaseTurnoutElementObjectSettings_LengthField;

        private bool eCBaseTurnoutElementObjectSettings_LengthFieldSpecified;

        private bool sleepersStubDefinitionElementObjectSettings_FixedField;
        
        private bool sleepersStubDefinitionElementObjectSettings_FixedFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutElementObjectSettings_EntranceRadius {
            get {
                return this.eCBaseTurnoutElementObjectSettings_EntranceRadiusField;
            }
            set {
                this.eCBaseTurnoutElementObjectSettings_EntranceRadiusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutElementObjectSettings_EntranceRadiusSpecified {
            get {
                return this.eCBaseTurnoutElementObjectSettings_EntranceRadiusFieldSpecified;
            }
            set {
                this.eCBaseTurnoutElementObjectSettings_EntranceRadiusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutElementObjectSettings_ExitRadius {
            get {
                return this.eCBaseTurnoutElementObjectSettings_ExitRadiusField;
            }
            set {
                this.eCBaseTurnoutElementObjectSettings_ExitRadiusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutElementObjectSettings_ExitRadiusSpecified {
            get {
                return this.eCBaseTurnoutElementObjectSettings_ExitRadiusFieldSpecified;
            }
            set {
                this.eCBaseTurnoutElementObjectSettings_ExitRadiusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ECBaseTurnoutElementObjectSettings_Length {
            get {
                return this.eCBaseTurnoutElementObjectSettings_LengthField;
            }
            set {
                this.eCBaseTurnoutElementObjectSettings_LengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ECBaseTurnoutElementObjectSettings_LengthSpecified {
            get {
                return this.eCBaseTurnoutElementObjectSettings_LengthFieldSpecified;
            }
            set {
                this.eCBaseTurnoutElementObjectSettings_LengthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SleepersStubDefinitionElementObjectSettings_Fixed {
            get {
                return this.sleepersStubDefinitionElementObjectSettings_FixedField;
            }
            set {
                this.sleepersStubDefinitionElementObjectSettings_FixedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SleepersStubDefinitionElementObjectSettings_FixedSpecified {
            get {
                return this.sleepersStubDefinitionElementObjectSettings_FixedFieldSpecified;
            }
            set {
                this.sleepersStubDefinitionElementObjectSettings_FixedFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class DrainageAreaFeatureDefinition {
        
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        private int pROP_PolygonTypesOptionField;
        
        private bool pROP_PolygonTypesOptionFieldSpecified;
        
        private string prototypeApplicationNameField;
        
        private int prototypeHmidField;
        
        private bool prototypeHmidFieldSpecified;
        
        private string prototypeLabelField;
        
        private string prototypeUniqueIdField;
        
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
        public int PROP_PolygonTypesOption {
            get {
                return this.pROP_PolygonTypesOptionField;
            }
            set {
                this.pROP_PolygonTypesOptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PROP_PolygonTypesOptionSpecified {
            get {
                return this.pROP_PolygonTypesOptionFieldSpecified;
            }
            set {
                this.pROP_PolygonTypesOptionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrototypeApplicationName {
            get {
                return this.prototypeApplicationNameField;
            }
            set {
                this.prototypeApplicationNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PrototypeHmid {
            get {
                return this.prototypeHmidField;
            }
            set {
                this.prototypeHmidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrototypeHmidSpecified {
            get {
                return this.prototypeHmidFieldSpecified;
            }
            set {
                this.prototypeHmidFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrototypeLabel {
            get {
                return this.prototypeLabelField;
            }
            set {
                this.prototypeLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrototypeUniqueId {
            get {
                return this.prototypeUniqueIdField;
            }
            set {
                this.prototypeUniqueIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class DrivewayFeatureDefinition {
        
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private Bentley_Civil__Model_SiteSchema_ContentManagementDrivewayObjectSettings__OpenSiteSettings bentley_Civil__Model_SiteSchema_ContentManagementDrivewayObjectSettings__OpenSiteSettingsField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("Bentley_Civil__Model_SiteSchema_ContentManagement..DrivewayObjectSetting" +
            "s__OpenSiteSettings")]
        public Bentley_Civil__Model_SiteSchema_ContentManagementDrivewayObjectSettings__OpenSiteSettings Bentley_Civil__Model_SiteSchema_ContentManagementDrivewayObjectSettings__OpenSiteSettings {
            get {
                return this.bentley_Civil__Model_SiteSchema_ContentManagementDrivewayObjectSettings__OpenSiteSettingsField;
            }
            set {
                this.bentley_Civil__Model_SiteSchema_ContentManagementDrivewayObjectSettings__OpenSiteSettingsField = value;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class GradingConstraintAreaFeatureDefinition {
        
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
    public partial class LinearFeatureDefinition {
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;

        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;

        private bool alignmentObjectSettingsCreateTemplateGeometryField;

        private bool alignmentObjectSettingsCreateTemplateGeometryFieldSpecified;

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
        public bool AlignmentObjectSettingsCreateTemplateGeometry {
            get {
                return this.alignmentObjectSettingsCreateTemplateGeometryField;
            }
            set {
                this.alignmentObjectSettingsCreateTemplateGeometryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlignmentObjectSettingsCreateTemplateGeometrySpecified {
            get {
                return this.alignmentObjectSettingsCreateTemplateGeometryFieldSpecified;
            }
            set {
                this.alignmentObjectSettingsCreateTemplateGeometryFieldSpecified = value;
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
