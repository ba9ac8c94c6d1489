namespace TALNOTIA {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class ReferenceLineFeatureDefinition {
        
        private FeatureRef elementTemplateRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        private decimal referenceLineObjectSettings_LeftExtensionField;
        
        private bool referenceLineObjectSettings_LeftExtensionFieldSpecified;
        
        private decimal referenceLineObjectSettings_LeftMarginLengthField;
        
        private bool referenceLineObjectSettings_LeftMarginLengthFieldSpecified;
        
        private decimal referenceLineObjectSettings_LeftMarginWidthField;
        
        private bool referenceLineObjectSettings_LeftMarginWidthFieldSpecified;
        
        private bool referenceLineObjectSettings_MarginsSameField;
        
        private bool referenceLineObjectSettings_MarginsSameFieldSpecified;
        
        private decimal referenceLineObjectSettings_ReferenceTrackCircleRadiusField;
        
        private bool referenceLineObjectSettings_ReferenceTrackCircleRadiusFieldSpecified;
        
        private decimal referenceLineObjectSettings_RightExtensionField;
        
        private bool referenceLineObjectSettings_RightExtensionFieldSpecified;
        
        private decimal referenceLineObjectSettings_RightMarginLengthField;
        
        private bool referenceLineObjectSettings_RightMarginLengthFieldSpecified;
        
        private decimal referenceLineObjectSettings_RightMarginWidthField;
        
        private bool referenceLineObjectSettings_RightMarginWidthFieldSpecified;
        
        /// <remarks/>
        public FeatureRef ElementTemplateRef {
            get {
                return this.elementTemplateRefField;
            }
            set {
                this.elementTemplateRefField = value;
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
        public decimal ReferenceLineObjectSettings_LeftExtension {
            get {
                return this.referenceLineObjectSettings_LeftExtensionField;
            }
            set {
                this.referenceLineObjectSettings_LeftExtensionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceLineObjectSettings_LeftExtensionSpecified {
            get {
                return this.referenceLineObjectSettings_LeftExtensionFieldSpecified;
            }
            set {
                this.referenceLineObjectSettings_LeftExtensionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ReferenceLineObjectSettings_LeftMarginLength {
            get {
                return this.referenceLineObjectSettings_LeftMarginLengthField;
            }
            set {
                this.referenceLineObjectSettings_LeftMarginLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceLineObjectSettings_LeftMarginLengthSpecified {
            get {
                return this.referenceLineObjectSettings_LeftMarginLengthFieldSpecified;
            }
            set {
                this.referenceLineObjectSettings_LeftMarginLengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ReferenceLineObjectSettings_LeftMarginWidth {
            get {
                return this.referenceLineObjectSettings_LeftMarginWidthField;
            }
            set {
                this.referenceLineObjectSettings_LeftMarginWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceLineObjectSettings_LeftMarginWidthSpecified {
            get {
                return this.referenceLineObjectSettings_LeftMarginWidthFieldSpecified;
            }
            set {
                this.referenceLineObjectSettings_LeftMarginWidthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReferenceLineObjectSettings_MarginsSame {
            get {
                return this.referenceLineObjectSettings_MarginsSameField;
            }
            set {
                this.referenceLineObjectSettings_MarginsSameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceLineObjectSettings_MarginsSameSpecified {
            get {
                return this.referenceLineObjectSettings_MarginsSameFieldSpecified;
            }
            set {
                this.referenceLineObjectSettings_MarginsSameFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ReferenceLineObjectSettings_ReferenceTrackCircleRadius {
            get {
                return this.referenceLineObjectSettings_ReferenceTrackCircleRadiusField;
            }
            set {
                this.referenceLineObjectSettings_ReferenceTrackCircleRadiusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceLineObjectSettings_ReferenceTrackCircleRadiusSpecified {
            get {
                return this.referenceLineObjectSettings_ReferenceTrackCircleRadiusFieldSpecified;
            }
            set {
                this.referenceLineObjectSettings_ReferenceTrackCircleRadiusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ReferenceLineObjectSettings_RightExtension {
            get {
                return this.referenceLineObjectSettings_RightExtensionField;
            }
            set {
                this.referenceLineObjectSettings_RightExtensionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceLineObjectSettings_RightExtensionSpecified {
            get {
                return this.referenceLineObjectSettings_RightExtensionFieldSpecified;
            }
            set {
                this.referenceLineObjectSettings_RightExtensionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ReferenceLineObjectSettings_RightMarginLength {
            get {
                return this.referenceLineObjectSettings_RightMarginLengthField;
            }
            set {
                this.referenceLineObjectSettings_RightMarginLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceLineObjectSettings_RightMarginLengthSpecified {
            get {
                return this.referenceLineObjectSettings_RightMarginLengthFieldSpecified;
            }
            set {
                this.referenceLineObjectSettings_RightMarginLengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ReferenceLineObjectSettings_RightMarginWidth {
            get {
                return this.referenceLineObjectSettings_RightMarginWidthField;
            }
            set {
                this.referenceLineObjectSettings_RightMarginWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceLineObjectSettings_RightMarginWidthSpecified {
            get {
                return this.referenceLineObjectSettings_RightMarginWidthFieldSpecified;
            }
            set {
                this.referenceLineObjectSettings_RightMarginWidthFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class SightVisibilitySectionFeatureDefinition {
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class SlopeTraceFeatureDefinition {
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class SuperelevationFeatureDefinition {
        
        private FeatureRef[] elementTemplateRefField;
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        private bool superElevationObjectSettingsDisplayFillField;
        
        private bool superElevationObjectSettingsDisplayFillFieldSpecified;
        
        private bool superElevationObjectSettingsEnableGradientField;
        
        private bool superElevationObjectSettingsEnableGradientFieldSpecified;
        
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
        public bool SuperElevationObjectSettingsDisplayFill {
            get {
                return this.superElevationObjectSettingsDisplayFillField;
            }
            set {
                this.superElevationObjectSettingsDisplayFillField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuperElevationObjectSettingsDisplayFillSpecified {
            get {
                return this.superElevationObjectSettingsDisplayFillFieldSpecified;
            }
            set {
                this.superElevationObjectSettingsDisplayFillFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SuperElevationObjectSettingsEnableGradient {
            get {
                return this.superElevationObjectSettingsEnableGradientField;
            }
            set {
                this.superElevationObjectSettingsEnableGradientField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class SurfaceTemplateFeatureDefinition {
        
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
        public bool SurfaceTemplateObjectSettings_3dLinearFeaturesDisplay {
            get {
                return this.surfaceTemplateObjectSettings_3dLinearFeaturesDisplayField;
            }
            set {
                this.surfaceTemplateObjectSettings_3dLinearFeaturesDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurfaceTemplateObjectSettings_3dLinearFeaturesDisplaySpecified {
            get {
                return this.surfaceTemplateObjectSettings_3dLinearFeaturesDisplayFieldSpecified;
            }
            set {
                this.surfaceTemplateObjectSettings_3dLinearFeaturesDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SurfaceTemplateObjectSettings_BottomMeshDisplay {
            get {
                return this.surfaceTemplateObjectSettings_BottomMeshDisplayField;
            }
            set {
                this.surfaceTemplateObjectSettings_BottomMeshDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurfaceTemplateObjectSettings_BottomMeshDisplaySpecified {
            get {
                return this.surfaceTemplateObjectSettings_BottomMeshDisplayFieldSpecified;
            }
            set {
                this.surfaceTemplateObjectSettings_BottomMeshDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SurfaceTemplateObjectSettings_ComponentsDisplay {
            get {
                return this.surfaceTemplateObjectSettings_ComponentsDisplayField;
            }
            set {
                this.surfaceTemplateObjectSettings_ComponentsDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurfaceTemplateObjectSettings_ComponentsDisplaySpecified {
            get {
                return this.surfaceTemplateObjectSettings_ComponentsDisplayFieldSpecified;
            }
            set {
                this.surfaceTemplateObjectSettings_ComponentsDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SurfaceTemplateObjectSettings_MajorContourDisplay {
            get {
                return this.surfaceTemplateObjectSettings_MajorContourDisplayField;
            }
            set {
                this.surfaceTemplateObjectSettings_MajorContourDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurfaceTemplateObjectSettings_MajorContourDisplaySpecified {
            get {
                return this.surfaceTemplateObjectSettings_MajorContourDisplayFieldSpecified;
            }
            set {
                this.surfaceTemplateObjectSettings_MajorContourDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal SurfaceTemplateObjectSettings_MajorContourInterval {
            get {
                return this.surfaceTemplateObjectSettings_MajorContourIntervalField;
            }
            set {
                this.surfaceTemplateObjectSettings_MajorContourIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurfaceTemplateObjectSettings_MajorContourIntervalSpecified {
            get {
                return this.surfaceTemplateObjectSettings_MajorContourIntervalFieldSpecified;
            }
            set {
                this.surfaceTemplateObjectSettings_MajorContourIntervalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SurfaceTemplateObjectSettings_MinorContourDisplay {
            get {
                return this.surfaceTemplateObjectSettings_MinorContourDisplayField;
            }
            set {
                this.surfaceTemplateObjectSettings_MinorContourDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurfaceTemplateObjectSettings_MinorContourDisplaySpecified {
            get {
                return this.surfaceTemplateObjectSettings_MinorContourDisplayFieldSpecified;
            }
            set {
                this.surfaceTemplateObjectSettings_MinorContourDisplayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal SurfaceTemplateObjectSettings_MinorContourInterval {
            get {
                return this.surfaceTemplateObjectSettings_MinorContourIntervalField;
            }
            set {
                this.surfaceTemplateObjectSettings_MinorContourIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurfaceTemplateObjectSettings_MinorContourIntervalSpecified {
            get {
                return this.surfaceTemplateObjectSettings_MinorContourIntervalFieldSpecified;
            }
            set {
                this.surfaceTemplateObjectSettings_MinorContourIntervalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SurfaceTemplateObjectSettings_TopMeshDisplay {
            get {
                return this.surfaceTemplateObjectSettings_TopMeshDisplayField;
            }
            set {
                this.surfaceTemplateObjectSettings_TopMeshDisplayField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class SurveyFeatureDefinition {
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        private string pROP_AlphaCodeField;
        
        private string pROP_NumericCodeField;
        
        private int pROP_TMAttributeTypeField;
        
        private bool pROP_TMAttributeTypeFieldSpecified;
        
        private int pROP_ZoneField;
        
        private bool pROP_ZoneFieldSpecified;
        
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
        public string PROP_AlphaCode {
            get {
                return this.pROP_AlphaCodeField;
            }
            set {
                this.pROP_AlphaCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PROP_NumericCode {
            get {
                return this.pROP_NumericCodeField;
            }
            set {
                this.pROP_NumericCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PROP_TMAttributeType {
            get {
                return this.pROP_TMAttributeTypeField;
            }
            set {
                this.pROP_TMAttributeTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PROP_TMAttributeTypeSpecified {
            get {
                return this.pROP_TMAttributeTypeFieldSpecified;
            }
            set {
                this.pROP_TMAttributeTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PROP_Zone {
            get {
                return this.pROP_ZoneField;
            }
            set {
                this.pROP_ZoneField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class TerrainFeatureDefinition {
        
        private TaggedFeatureRef[] taggedFeatureSymbologyRefField;
        
        private string applicationObjectSettingsProviderNameField;
        
        private int terrainObjectSettingsVolumeOptionField;
        
        private bool terrainObjectSettingsVolumeOptionFieldSpecified;
        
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
        public int TerrainObjectSettingsVolumeOption {
            get {
                return this.terrainObjectSettingsVolumeOptionField;
            }
            set {
                this.terrainObjectSettingsVolumeOptionField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class TurnoutFeatureDefinition {
        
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
