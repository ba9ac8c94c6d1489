namespace Civil_ElementTemplate_Utility {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class LowPoints {
        
        private Color lowPoints_ColorField;
        
        private LineStyle lowPoints_LineStyleField;
        
        private Weight lowPoints_LineWeightField;
        
        private string lowPoints_TransparencyField;
        
        private ActivePoint lowPoints_PointCellNameField;
        
        private string lowPoints_CellSizeField;
        
        private string lowPoints_WantTextField;
        
        private string lowPoints_MinimumDepthField;
        
        private string lowPoints_LevelField;
        
        private string lowPoints_TextStyleField;
        
        private string lowPoints_PrefixTextField;
        
        private string lowPoints_SuffixTextField;
        
        public LowPoints() {
            this.lowPoints_ColorField = new Color();
            this.lowPoints_LineStyleField = new LineStyle();
            this.lowPoints_LineWeightField = new Weight();
            this.lowPoints_PointCellNameField = new ActivePoint();
        }
        
        public Color LowPoints_Color {
            get {
                return this.lowPoints_ColorField;
            }
            set {
                this.lowPoints_ColorField = value;
            }
        }
        
        public LineStyle LowPoints_LineStyle {
            get {
                return this.lowPoints_LineStyleField;
            }
            set {
                this.lowPoints_LineStyleField = value;
            }
        }
        
        public Weight LowPoints_LineWeight {
            get {
                return this.lowPoints_LineWeightField;
            }
            set {
                this.lowPoints_LineWeightField = value;
            }
        }
        
        public string LowPoints_Transparency {
            get {
                return this.lowPoints_TransparencyField;
            }
            set {
                this.lowPoints_TransparencyField = value;
            }
        }
        
        public ActivePoint LowPoints_PointCellName {
            get {
                return this.lowPoints_PointCellNameField;
            }
            set {
                this.lowPoints_PointCellNameField = value;
            }
        }
        
        public string LowPoints_CellSize {
            get {
                return this.lowPoints_CellSizeField;
            }
            set {
                this.lowPoints_CellSizeField = value;
            }
        }
        
        public string LowPoints_WantText {
            get {
                return this.lowPoints_WantTextField;
            }
            set {
                this.lowPoints_WantTextField = value;
            }
        }
        
        public string LowPoints_MinimumDepth {
            get {
                return this.lowPoints_MinimumDepthField;
            }
            set {
                this.lowPoints_MinimumDepthField = value;
            }
        }
        
        public string LowPoints_Level {
            get {
                return this.lowPoints_LevelField;
            }
            set {
                this.lowPoints_LevelField = value;
            }
        }
        
        public string LowPoints_TextStyle {
            get {
                return this.lowPoints_TextStyleField;
            }
            set {
                this.lowPoints_TextStyleField = value;
            }
        }
        
        public string LowPoints_PrefixText {
            get {
                return this.lowPoints_PrefixTextField;
            }
            set {
                this.lowPoints_PrefixTextField = value;
            }
        }
        
        public string LowPoints_SuffixText {
            get {
                return this.lowPoints_SuffixTextField;
            }
            set {
                this.lowPoints_SuffixTextField = value;
            }
        }
    }
}
