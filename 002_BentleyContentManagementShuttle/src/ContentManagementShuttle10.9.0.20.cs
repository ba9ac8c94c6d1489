namespace Bentley.ContentManagementShuttle {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_HydBaseSchema..CLASS_ConduitDefaultsEntity", Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class Bentley_Civil__Model_HydBaseSchemaCLASS_ConduitDefaultsEntity {
        
        private Bentley_Civil__Model_HydBaseSchemaDepthWidthEntity[] bentley_Civil__Model_HydBaseSchemaREL_ConduitDefaultsEntity__DWEntitiesListField;
        
        private Bentley_Civil__Model_HydBaseSchemaIrregularChannelSection[] bentley_Civil__Model_HydBaseSchemaREL_ConduitDefaultsEntity__IrregularChannelSectionEntitiesListField;
        
        private decimal bottomDistanceField;
        
        private bool bottomDistanceFieldSpecified;
        
        private decimal bottomRadiusField;
        
        private bool bottomRadiusFieldSpecified;
        
        private decimal bottomWidthField;
        
        private bool bottomWidthFieldSpecified;
        
        private decimal cornerRadiusField;
        
        private bool cornerRadiusFieldSpecified;
        
        private string descriptionField;
        
        private bool forDesignField;
        
        private bool forDesignFieldSpecified;
        
        private decimal fullAreaField;
        
        private bool fullAreaFieldSpecified;
        
        private string idField;
        
        private decimal insideDiameterField;
        
        private bool insideDiameterFieldSpecified;
        
        private decimal jointDeflectionField;
        
        private bool jointDeflectionFieldSpecified;
        
        private decimal maxSlopeField;
        
        private bool maxSlopeFieldSpecified;
        
        private decimal maxVelocityField;
        
        private bool maxVelocityFieldSpecified;
        
        private decimal minBendRadiusField;
        
        private bool minBendRadiusFieldSpecified;
        
        private decimal minCoverField;
        
        private bool minCoverFieldSpecified;
        
        private decimal minSlopeField;
        
        private bool minSlopeFieldSpecified;
        
        private decimal minVelocityField;
        
        private bool minVelocityFieldSpecified;
        
        private int numberOfBarrelsField;
        
        private bool numberOfBarrelsFieldSpecified;
        
        private decimal powerExponentField;
        
        private bool powerExponentFieldSpecified;
        
        private decimal riseField;
        
        private bool riseFieldSpecified;
        
        private decimal sideSlopeLeftField;
        
        private bool sideSlopeLeftFieldSpecified;
        
        private decimal sideSlopeRightField;
        
        private bool sideSlopeRightFieldSpecified;
        
        private decimal spanField;
        
        private bool spanFieldSpecified;
        
        private decimal thicknessField;
        
        private bool thicknessFieldSpecified;
        
        private decimal topRadiusField;
        
        private bool topRadiusFieldSpecified;
        
        private decimal triangleHeightField;
        
        private bool triangleHeightFieldSpecified;
        
        private decimal unitLengthField;
        
        private bool unitLengthFieldSpecified;
        
        [System.Xml.Serialization.XmlArrayAttribute("Bentley_Civil__Model_HydBaseSchema..REL_ConduitDefaultsEntity__DWEntitiesList")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Bentley_Civil__Model_HydBaseSchema..DepthWidthEntity", IsNullable=false)]
        public Bentley_Civil__Model_HydBaseSchemaDepthWidthEntity[] Bentley_Civil__Model_HydBaseSchemaREL_ConduitDefaultsEntity__DWEntitiesList {
            get {
                return this.bentley_Civil__Model_HydBaseSchemaREL_ConduitDefaultsEntity__DWEntitiesListField;
            }
            set {
                this.bentley_Civil__Model_HydBaseSchemaREL_ConduitDefaultsEntity__DWEntitiesListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("Bentley_Civil__Model_HydBaseSchema..REL_ConduitDefaultsEntity__IrregularChannelSe" +
            "ctionEntitiesList")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Bentley_Civil__Model_HydBaseSchema..IrregularChannelSection", IsNullable=false)]
        public Bentley_Civil__Model_HydBaseSchemaIrregularChannelSection[] Bentley_Civil__Model_HydBaseSchemaREL_ConduitDefaultsEntity__IrregularChannelSectionEntitiesList {
            get {
                return this.bentley_Civil__Model_HydBaseSchemaREL_ConduitDefaultsEntity__IrregularChannelSectionEntitiesListField;
            }
            set {
                this.bentley_Civil__Model_HydBaseSchemaREL_ConduitDefaultsEntity__IrregularChannelSectionEntitiesListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal BottomDistance {
            get {
                return this.bottomDistanceField;
            }
            set {
                this.bottomDistanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BottomDistanceSpecified {
            get {
                return this.bottomDistanceFieldSpecified;
            }
            set {
                this.bottomDistanceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal BottomRadius {
            get {
                return this.bottomRadiusField;
            }
            set {
                this.bottomRadiusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BottomRadiusSpecified {
            get {
                return this.bottomRadiusFieldSpecified;
            }
            set {
                this.bottomRadiusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal BottomWidth {
            get {
                return this.bottomWidthField;
            }
            set {
                this.bottomWidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BottomWidthSpecified {
            get {
                return this.bottomWidthFieldSpecified;
            }
            set {
                this.bottomWidthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal CornerRadius {
            get {
                return this.cornerRadiusField;
            }
            set {
                this.cornerRadiusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CornerRadiusSpecified {
            get {
                return this.cornerRadiusFieldSpecified;
            }
            set {
                this.cornerRadiusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ForDesign {
            get {
                return this.forDesignField;
            }
            set {
                this.forDesignField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForDesignSpecified {
            get {
                return this.forDesignFieldSpecified;
            }
            set {
                this.forDesignFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal FullArea {
            get {
                return this.fullAreaField;
            }
            set {
                this.fullAreaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FullAreaSpecified {
            get {
                return this.fullAreaFieldSpecified;
            }
            set {
                this.fullAreaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal InsideDiameter {
            get {
                return this.insideDiameterField;
            }
            set {
                this.insideDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InsideDiameterSpecified {
            get {
                return this.insideDiameterFieldSpecified;
            }
            set {
                this.insideDiameterFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal JointDeflection {
            get {
                return this.jointDeflectionField;
            }
            set {
                this.jointDeflectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JointDeflectionSpecified {
            get {
                return this.jointDeflectionFieldSpecified;
            }
            set {
                this.jointDeflectionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MaxSlope {
            get {
                return this.maxSlopeField;
            }
            set {
                this.maxSlopeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxSlopeSpecified {
            get {
                return this.maxSlopeFieldSpecified;
            }
            set {
                this.maxSlopeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MaxVelocity {
            get {
                return this.maxVelocityField;
            }
            set {
                this.maxVelocityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxVelocitySpecified {
            get {
                return this.maxVelocityFieldSpecified;
            }
            set {
                this.maxVelocityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MinBendRadius {
            get {
                return this.minBendRadiusField;
            }
            set {
                this.minBendRadiusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinBendRadiusSpecified {
            get {
                return this.minBendRadiusFieldSpecified;
            }
            set {
                this.minBendRadiusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MinCover {
            get {
                return this.minCoverField;
            }
            set {
                this.minCoverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinCoverSpecified {
            get {
                return this.minCoverFieldSpecified;
            }
            set {
                this.minCoverFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MinSlope {
            get {
                return this.minSlopeField;
            }
            set {
                this.minSlopeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinSlopeSpecified {
            get {
                return this.minSlopeFieldSpecified;
            }
            set {
                this.minSlopeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MinVelocity {
            get {
                return this.minVelocityField;
            }
            set {
                this.minVelocityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinVelocitySpecified {
            get {
                return this.minVelocityFieldSpecified;
            }
            set {
                this.minVelocityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumberOfBarrels {
            get {
                return this.numberOfBarrelsField;
            }
            set {
                this.numberOfBarrelsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfBarrelsSpecified {
            get {
                return this.numberOfBarrelsFieldSpecified;
            }
            set {
                this.numberOfBarrelsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal PowerExponent {
            get {
                return this.powerExponentField;
            }
            set {
                this.powerExponentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PowerExponentSpecified {
            get {
                return this.powerExponentFieldSpecified;
            }
            set {
                this.powerExponentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Rise {
            get {
                return this.riseField;
            }
            set {
                this.riseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiseSpecified {
            get {
                return this.riseFieldSpecified;
            }
            set {
                this.riseFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal SideSlopeLeft {
            get {
                return this.sideSlopeLeftField;
            }
            set {
                this.sideSlopeLeftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SideSlopeLeftSpecified {
            get {
                return this.sideSlopeLeftFieldSpecified;
            }
            set {
                this.sideSlopeLeftFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal SideSlopeRight {
            get {
                return this.sideSlopeRightField;
            }
            set {
                this.sideSlopeRightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SideSlopeRightSpecified {
            get {
                return this.sideSlopeRightFieldSpecified;
            }
            set {
                this.sideSlopeRightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Span {
            get {
                return this.spanField;
            }
            set {
                this.spanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpanSpecified {
            get {
                return this.spanFieldSpecified;
            }
            set {
                this.spanFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Thickness {
            get {
                return this.thicknessField;
            }
            set {
                this.thicknessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThicknessSpecified {
            get {
                return this.thicknessFieldSpecified;
            }
            set {
                this.thicknessFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal TopRadius {
            get {
                return this.topRadiusField;
            }
            set {
                this.topRadiusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopRadiusSpecified {
            get {
                return this.topRadiusFieldSpecified;
            }
            set {
                this.topRadiusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal TriangleHeight {
            get {
                return this.triangleHeightField;
            }
            set {
                this.triangleHeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TriangleHeightSpecified {
            get {
                return this.triangleHeightFieldSpecified;
            }
            set {
                this.triangleHeightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal UnitLength {
            get {
                return this.unitLengthField;
            }
            set {
                this.unitLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitLengthSpecified {
            get {
                return this.unitLengthFieldSpecified;
            }
            set {
                this.unitLengthFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_HydBaseSchema..DepthWidthEntity", Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class Bentley_Civil__Model_HydBaseSchemaDepthWidthEntity {
        
        private decimal depthField;
        
        private bool depthFieldSpecified;
        
        private decimal widthField;
        
        private bool widthFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Depth {
            get {
                return this.depthField;
            }
            set {
                this.depthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepthSpecified {
            get {
                return this.depthFieldSpecified;
            }
            set {
                this.depthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_HydBaseSchema..IrregularChannelSection", Namespace="Bentley-ContentManagement", IsNullable=false)]
    public partial class Bentley_Civil__Model_HydBaseSchemaIrregularChannelSection {
        
        private decimal irregularChannelSection__ElevationField;
        
        private bool irregularChannelSection__ElevationFieldSpecified;
        
        private decimal irregularChannelSection__StationField;
        
        private bool irregularChannelSection__StationFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal IrregularChannelSection__Elevation {
            get {
                return this.irregularChannelSection__ElevationField;
            }
            set {
                this.irregularChannelSection__ElevationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IrregularChannelSection__ElevationSpecified {
            get {
                return this.irregularChannelSection__ElevationFieldSpecified;
            }
            set {
                this.irregularChannelSection__ElevationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal IrregularChannelSection__Station {
            get {
                return this.irregularChannelSection__StationField;
            }
            set {
                this.irregularChannelSection__StationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IrregularChannelSection__StationSpecified {
            get {
                return this.irregularChannelSection__StationFieldSpecified;
            }
            set {
                this.irregularChannelSection__StationFieldSpecified = value;
            }
        }
    }
}
