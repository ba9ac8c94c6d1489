using System.Xml.Serialization;

namespace Bentley.ContentManagementShuttle {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class ConduitFeatureDefinition {
        
        private AnnotationGroupReferenceRef[] annotationGroupReferenceRefField;
        
        private Bentley_Civil__Model_HydBaseSchemaCLASS_ConduitDefaultsEntity[] bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__CatalogInstancesField;
        
        private Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitCategoryEntity bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitCategoryEntityField;
        
        private Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitFeatureDefaults bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitFeatureDefaultsField;
        
        private Bentley_Civil__Model_HydBaseSchemaUserDataExtensions[] bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__UserDataExtensionsField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        private int commConduitTypeOptionField;
        
        private bool commConduitTypeOptionFieldSpecified;
        
        private int commNetworkTypeOptionField;
        
        private bool commNetworkTypeOptionFieldSpecified;
        
        private int commSegmentSubtypeOptionField;
        
        private bool commSegmentSubtypeOptionFieldSpecified;
        
        private string conduitMaterialField;
        
        private int conduitShapeOptionField;
        
        private bool conduitShapeOptionFieldSpecified;
        
        private bool drapeToGroundField;
        
        private bool drapeToGroundFieldSpecified;
        
        private int electricConduitTypeOptionField;
        
        private bool electricConduitTypeOptionFieldSpecified;
        
        private int electricNetworkTypeOptionField;
        
        private bool electricNetworkTypeOptionFieldSpecified;
        
        private int electricSegmentSubtypeOptionField;
        
        private bool electricSegmentSubtypeOptionFieldSpecified;
        
        private int gasConduitTypeOptionField;
        
        private bool gasConduitTypeOptionFieldSpecified;
        
        private int gasNetworkTypeOptionField;
        
        private bool gasNetworkTypeOptionFieldSpecified;
        
        private int gasSegmentSubTypeOptionField;
        
        private bool gasSegmentSubTypeOptionFieldSpecified;
        
        private int genericConduitTypeOptionField;
        
        private bool genericConduitTypeOptionFieldSpecified;
        
        private int genericNetworkTypeOptionField;
        
        private bool genericNetworkTypeOptionFieldSpecified;
        
        private int loadingField;
        
        private bool loadingFieldSpecified;
        
        private int pOLConduitTypeOptionField;
        
        private bool pOLConduitTypeOptionFieldSpecified;
        
        private int pOLNetworkTypeOptionField;
        
        private bool pOLNetworkTypeOptionFieldSpecified;
        
        private int pOLSegmentSubTypeOptionField;
        
        private bool pOLSegmentSubTypeOptionFieldSpecified;
        
        private string prototypeApplicationNameField;
        
        private int prototypeHmidField;
        
        private bool prototypeHmidFieldSpecified;
        
        private string prototypeLabelField;
        
        private string prototypeUniqueIdField;
        
        private int sanitaryNetworkTypeOptionField;
        
        private bool sanitaryNetworkTypeOptionFieldSpecified;
        
        private int shapeOrientationField;
        
        private bool shapeOrientationFieldSpecified;
        
        private int stormWaterConduitTypeOptionField;
        
        private bool stormWaterConduitTypeOptionFieldSpecified;
        
        private int stormWaterNetworkTypeOptionField;
        
        private bool stormWaterNetworkTypeOptionFieldSpecified;
        
        private int stormWaterSubTypeOptionField;
        
        private bool stormWaterSubTypeOptionFieldSpecified;
        
        private int thermalConduitTypeOptionField;
        
        private bool thermalConduitTypeOptionFieldSpecified;
        
        private int thermalNetworkTypeOptionField;
        
        private bool thermalNetworkTypeOptionFieldSpecified;
        
        private int thermalSegmentSubTypeOptionField;
        
        private bool thermalSegmentSubTypeOptionFieldSpecified;
        
        private string userDefinedConduitField;
        
        private string userDefinedFunctionField;
        
        private string userDefinedNetworkField;
        
        private int utilityTypeOptionField;
        
        private bool utilityTypeOptionFieldSpecified;
        
        private int wasteNetworkTypeOptionField;
        
        private bool wasteNetworkTypeOptionFieldSpecified;
        
        private int wasteWaterConduitTypeOptionField;
        
        private bool wasteWaterConduitTypeOptionFieldSpecified;
        
        private int wasteWaterSegmentSubTypeOptionField;
        
        private bool wasteWaterSegmentSubTypeOptionFieldSpecified;
        
        private int waterConduitTypeOptionField;
        
        private bool waterConduitTypeOptionFieldSpecified;
        
        private int waterSegmentSubTypeOptionField;
        
        private bool waterSegmentSubTypeOptionFieldSpecified;
        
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
        [System.Xml.Serialization.XmlArrayAttribute("Bentley_Civil__Model_HydContentManagementSchema..ConduitObjectSettings__CatalogInstances")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Bentley_Civil__Model_HydBaseSchema..CLASS_ConduitDefaultsEntity", IsNullable=false)]
        public Bentley_Civil__Model_HydBaseSchemaCLASS_ConduitDefaultsEntity[] Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__CatalogInstances {
            get {
                return this.bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__CatalogInstancesField;
            }
            set {
                this.bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__CatalogInstancesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bentley_Civil__Model_HydContentManagementSchema..ConduitObjectSettings__ConduitCategoryEntity")]
        public Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitCategoryEntity Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitCategoryEntity {
            get {
                return this.bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitCategoryEntityField;
            }
            set {
                this.bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitCategoryEntityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bentley_Civil__Model_HydContentManagementSchema..ConduitObjectSettings__ConduitFeatureDefaults")]
        public Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitFeatureDefaults Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitFeatureDefaults {
            get {
                return this.bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitFeatureDefaultsField;
            }
            set {
                this.bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitFeatureDefaultsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("Bentley_Civil__Model_HydContentManagementSchema..ConduitObjectSettings__UserDataExtensions")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Bentley_Civil__Model_HydBaseSchema..UserDataExtensions", IsNullable=false)]
        public Bentley_Civil__Model_HydBaseSchemaUserDataExtensions[] Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__UserDataExtensions {
            get {
                return this.bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__UserDataExtensionsField;
            }
            set {
                this.bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__UserDataExtensionsField = value;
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
        public int CommConduitTypeOption {
            get {
                return this.commConduitTypeOptionField;
            }
            set {
                this.commConduitTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommConduitTypeOptionSpecified {
            get {
                return this.commConduitTypeOptionFieldSpecified;
            }
            set {
                this.commConduitTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int CommNetworkTypeOption {
            get {
                return this.commNetworkTypeOptionField;
            }
            set {
                this.commNetworkTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommNetworkTypeOptionSpecified {
            get {
                return this.commNetworkTypeOptionFieldSpecified;
            }
            set {
                this.commNetworkTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int CommSegmentSubtypeOption {
            get {
                return this.commSegmentSubtypeOptionField;
            }
            set {
                this.commSegmentSubtypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommSegmentSubtypeOptionSpecified {
            get {
                return this.commSegmentSubtypeOptionFieldSpecified;
            }
            set {
                this.commSegmentSubtypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConduitMaterial {
            get {
                return this.conduitMaterialField;
            }
            set {
                this.conduitMaterialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ConduitShapeOption {
            get {
                return this.conduitShapeOptionField;
            }
            set {
                this.conduitShapeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConduitShapeOptionSpecified {
            get {
                return this.conduitShapeOptionFieldSpecified;
            }
            set {
                this.conduitShapeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DrapeToGround {
            get {
                return this.drapeToGroundField;
            }
            set {
                this.drapeToGroundField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrapeToGroundSpecified {
            get {
                return this.drapeToGroundFieldSpecified;
            }
            set {
                this.drapeToGroundFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ElectricConduitTypeOption {
            get {
                return this.electricConduitTypeOptionField;
            }
            set {
                this.electricConduitTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectricConduitTypeOptionSpecified {
            get {
                return this.electricConduitTypeOptionFieldSpecified;
            }
            set {
                this.electricConduitTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ElectricNetworkTypeOption {
            get {
                return this.electricNetworkTypeOptionField;
            }
            set {
                this.electricNetworkTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectricNetworkTypeOptionSpecified {
            get {
                return this.electricNetworkTypeOptionFieldSpecified;
            }
            set {
                this.electricNetworkTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ElectricSegmentSubtypeOption {
            get {
                return this.electricSegmentSubtypeOptionField;
            }
            set {
                this.electricSegmentSubtypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectricSegmentSubtypeOptionSpecified {
            get {
                return this.electricSegmentSubtypeOptionFieldSpecified;
            }
            set {
                this.electricSegmentSubtypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int GasConduitTypeOption {
            get {
                return this.gasConduitTypeOptionField;
            }
            set {
                this.gasConduitTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GasConduitTypeOptionSpecified {
            get {
                return this.gasConduitTypeOptionFieldSpecified;
            }
            set {
                this.gasConduitTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int GasNetworkTypeOption {
            get {
                return this.gasNetworkTypeOptionField;
            }
            set {
                this.gasNetworkTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GasNetworkTypeOptionSpecified {
            get {
                return this.gasNetworkTypeOptionFieldSpecified;
            }
            set {
                this.gasNetworkTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int GasSegmentSubTypeOption {
            get {
                return this.gasSegmentSubTypeOptionField;
            }
            set {
                this.gasSegmentSubTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GasSegmentSubTypeOptionSpecified {
            get {
                return this.gasSegmentSubTypeOptionFieldSpecified;
            }
            set {
                this.gasSegmentSubTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int GenericConduitTypeOption {
            get {
                return this.genericConduitTypeOptionField;
            }
            set {
                this.genericConduitTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenericConduitTypeOptionSpecified {
            get {
                return this.genericConduitTypeOptionFieldSpecified;
            }
            set {
                this.genericConduitTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int GenericNetworkTypeOption {
            get {
                return this.genericNetworkTypeOptionField;
            }
            set {
                this.genericNetworkTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenericNetworkTypeOptionSpecified {
            get {
                return this.genericNetworkTypeOptionFieldSpecified;
            }
            set {
                this.genericNetworkTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Loading {
            get {
                return this.loadingField;
            }
            set {
                this.loadingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoadingSpecified {
            get {
                return this.loadingFieldSpecified;
            }
            set {
                this.loadingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int POLConduitTypeOption {
            get {
                return this.pOLConduitTypeOptionField;
            }
            set {
                this.pOLConduitTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool POLConduitTypeOptionSpecified {
            get {
                return this.pOLConduitTypeOptionFieldSpecified;
            }
            set {
                this.pOLConduitTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int POLNetworkTypeOption {
            get {
                return this.pOLNetworkTypeOptionField;
            }
            set {
                this.pOLNetworkTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool POLNetworkTypeOptionSpecified {
            get {
                return this.pOLNetworkTypeOptionFieldSpecified;
            }
            set {
                this.pOLNetworkTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int POLSegmentSubTypeOption {
            get {
                return this.pOLSegmentSubTypeOptionField;
            }
            set {
                this.pOLSegmentSubTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool POLSegmentSubTypeOptionSpecified {
            get {
                return this.pOLSegmentSubTypeOptionFieldSpecified;
            }
            set {
                this.pOLSegmentSubTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrototypeApplicationName {
            get {
                return this.prototypeApplicationNameField;
            }
            set {
                this.prototypeApplicationNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PrototypeHmid {
            get {
                return this.prototypeHmidField;
            }
            set {
                this.prototypeHmidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrototypeHmidSpecified {
            get {
                return this.prototypeHmidFieldSpecified;
            }
            set {
                this.prototypeHmidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrototypeLabel {
            get {
                return this.prototypeLabelField;
            }
            set {
                this.prototypeLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrototypeUniqueId {
            get {
                return this.prototypeUniqueIdField;
            }
            set {
                this.prototypeUniqueIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SanitaryNetworkTypeOption {
            get {
                return this.sanitaryNetworkTypeOptionField;
            }
            set {
                this.sanitaryNetworkTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SanitaryNetworkTypeOptionSpecified {
            get {
                return this.sanitaryNetworkTypeOptionFieldSpecified;
            }
            set {
                this.sanitaryNetworkTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ShapeOrientation {
            get {
                return this.shapeOrientationField;
            }
            set {
                this.shapeOrientationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShapeOrientationSpecified {
            get {
                return this.shapeOrientationFieldSpecified;
            }
            set {
                this.shapeOrientationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int StormWaterConduitTypeOption {
            get {
                return this.stormWaterConduitTypeOptionField;
            }
            set {
                this.stormWaterConduitTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StormWaterConduitTypeOptionSpecified {
            get {
                return this.stormWaterConduitTypeOptionFieldSpecified;
            }
            set {
                this.stormWaterConduitTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int StormWaterNetworkTypeOption {
            get {
                return this.stormWaterNetworkTypeOptionField;
            }
            set {
                this.stormWaterNetworkTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StormWaterNetworkTypeOptionSpecified {
            get {
                return this.stormWaterNetworkTypeOptionFieldSpecified;
            }
            set {
                this.stormWaterNetworkTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int StormWaterSubTypeOption {
            get {
                return this.stormWaterSubTypeOptionField;
            }
            set {
                this.stormWaterSubTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StormWaterSubTypeOptionSpecified {
            get {
                return this.stormWaterSubTypeOptionFieldSpecified;
            }
            set {
                this.stormWaterSubTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ThermalConduitTypeOption {
            get {
                return this.thermalConduitTypeOptionField;
            }
            set {
                this.thermalConduitTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThermalConduitTypeOptionSpecified {
            get {
                return this.thermalConduitTypeOptionFieldSpecified;
            }
            set {
                this.thermalConduitTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ThermalNetworkTypeOption {
            get {
                return this.thermalNetworkTypeOptionField;
            }
            set {
                this.thermalNetworkTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThermalNetworkTypeOptionSpecified {
            get {
                return this.thermalNetworkTypeOptionFieldSpecified;
            }
            set {
                this.thermalNetworkTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ThermalSegmentSubTypeOption {
            get {
                return this.thermalSegmentSubTypeOptionField;
            }
            set {
                this.thermalSegmentSubTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThermalSegmentSubTypeOptionSpecified {
            get {
                return this.thermalSegmentSubTypeOptionFieldSpecified;
            }
            set {
                this.thermalSegmentSubTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserDefinedConduit {
            get {
                return this.userDefinedConduitField;
            }
            set {
                this.userDefinedConduitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserDefinedFunction {
            get {
                return this.userDefinedFunctionField;
            }
            set {
                this.userDefinedFunctionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserDefinedNetwork {
            get {
                return this.userDefinedNetworkField;
            }
            set {
                this.userDefinedNetworkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int UtilityTypeOption {
            get {
                return this.utilityTypeOptionField;
            }
            set {
                this.utilityTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UtilityTypeOptionSpecified {
            get {
                return this.utilityTypeOptionFieldSpecified;
            }
            set {
                this.utilityTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int WasteNetworkTypeOption {
            get {
                return this.wasteNetworkTypeOptionField;
            }
            set {
                this.wasteNetworkTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WasteNetworkTypeOptionSpecified {
            get {
                return this.wasteNetworkTypeOptionFieldSpecified;
            }
            set {
                this.wasteNetworkTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int WasteWaterConduitTypeOption {
            get {
                return this.wasteWaterConduitTypeOptionField;
            }
            set {
                this.wasteWaterConduitTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WasteWaterConduitTypeOptionSpecified {
            get {
                return this.wasteWaterConduitTypeOptionFieldSpecified;
            }
            set {
                this.wasteWaterConduitTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int WasteWaterSegmentSubTypeOption {
            get {
                return this.wasteWaterSegmentSubTypeOptionField;
            }
            set {
                this.wasteWaterSegmentSubTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WasteWaterSegmentSubTypeOptionSpecified {
            get {
                return this.wasteWaterSegmentSubTypeOptionFieldSpecified;
            }
            set {
                this.wasteWaterSegmentSubTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int WaterConduitTypeOption {
            get {
                return this.waterConduitTypeOptionField;
            }
            set {
                this.waterConduitTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaterConduitTypeOptionSpecified {
            get {
                return this.waterConduitTypeOptionFieldSpecified;
            }
            set {
                this.waterConduitTypeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int WaterSegmentSubTypeOption {
            get {
                return this.waterSegmentSubTypeOptionField;
            }
            set {
                this.waterSegmentSubTypeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaterSegmentSubTypeOptionSpecified {
            get {
                return this.waterSegmentSubTypeOptionFieldSpecified;
            }
            set {
                this.waterSegmentSubTypeOptionFieldSpecified = value;
            }
        }
    }
}
