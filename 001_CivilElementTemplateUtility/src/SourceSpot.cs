namespace Civil_ElementTemplate_Utility {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SourceSpot {
        
        private Color sourceSpot_ColorField;
        
        private LineStyle sourceSpot_LineStyleField;
        
        private Weight sourceSpot_LineWeightField;
        
        private string sourceSpot_TransparencyField;
        
        private ActivePoint sourceSpot_SpotSymbolField;
        
        private string sourceSpot_CellScaleField;
        
        private string sourceSpot_WantTextField;
        
        private string sourceSpot_LevelField;
        
        private string sourceSpot_SpotTextStyleField;
        
        private string sourceSpot_SpotTextPrefixField;
        
        private string sourceSpot_SpotTextSuffixField;
        
        public SourceSpot() {
            this.sourceSpot_ColorField = new Color();
            this.sourceSpot_LineStyleField = new LineStyle();
            this.sourceSpot_LineWeightField = new Weight();
            this.sourceSpot_SpotSymbolField = new ActivePoint();
        }
        
        public Color SourceSpot_Color {
            get {
                return this.sourceSpot_ColorField;
            }
            set {
                this.sourceSpot_ColorField = value;
            }
        }
        
        public LineStyle SourceSpot_LineStyle {
            get {
                return this.sourceSpot_LineStyleField;
            }
            set {
                this.sourceSpot_LineStyleField = value;
            }
        }
        
        public Weight SourceSpot_LineWeight {
            get {
                return this.sourceSpot_LineWeightField;
            }
            set {
                this.sourceSpot_LineWeightField = value;
            }
        }
        
        public string SourceSpot_Transparency {
            get {
                return this.sourceSpot_TransparencyField;
            }
            set {
                this.sourceSpot_TransparencyField = value;
            }
        }
        
        public ActivePoint SourceSpot_SpotSymbol {
            get {
                return this.sourceSpot_SpotSymbolField;
            }
            set {
                this.sourceSpot_SpotSymbolField = value;
            }
        }
        
        public string SourceSpot_CellScale {
            get {
                return this.sourceSpot_CellScaleField;
            }
            set {
                this.sourceSpot_CellScaleField = value;
            }
        }
        
        public string SourceSpot_WantText {
            get {
                return this.sourceSpot_WantTextField;
            }
            set {
                this.sourceSpot_WantTextField = value;
            }
        }
        
        public string SourceSpot_Level {
            get {
                return this.sourceSpot_LevelField;
            }
            set {
                this.sourceSpot_LevelField = value;
            }
        }
        
        public string SourceSpot_SpotTextStyle {
            get {
                return this.sourceSpot_SpotTextStyleField;
            }
            set {
                this.sourceSpot_SpotTextStyleField = value;
            }
        }
        
        public string SourceSpot_SpotTextPrefix {
            get {
                return this.sourceSpot_SpotTextPrefixField;
            }
            set {
                this.sourceSpot_SpotTextPrefixField = value;
            }
        }
        
        public string SourceSpot_SpotTextSuffix {
            get {
                return this.sourceSpot_SpotTextSuffixField;
            }
            set {
                this.sourceSpot_SpotTextSuffixField = value;
            }
        }
    }
    
    public enum ColorDefinitionType {
        
        ByLevel,
        
        FromParent,
        
        ColorTable,
        
        RGB,
    }
    
    public enum DataOption {
        
        None,
        
        XINFeatures,
        
        XINSymbology,
        
        MDBItemName,
        
        MDBItemDesc,
        
        MDBItemNameDesc,
    }
    
    public enum MDBSourceType {
        
        DDB,
        
        SMD,
        
        NONE,
    }
    
    public enum SourceType {
        
        XML,
        
        XLS,
        
        XIN,
        
        MDB,
    }
    
    public enum UnitSystem {
        
        Imperial,
        
        Metric,
    }
}
