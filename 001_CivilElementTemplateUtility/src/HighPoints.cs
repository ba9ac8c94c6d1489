namespace Civil_ElementTemplate_Utility {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class HighPoints {
        
        private Color highPoints_ColorField;
        
        private LineStyle highPoints_LineStyleField;
        
        private Weight highPoints_LineWeightField;
        
        private string highPoints_TransparencyField;
        
        private ActivePoint highPoints_PointCellNameField;
        
        private string highPoints_CellSizeField;
        
        private string highPoints_WantTextField;
        
        private string highPoints_LevelField;
        
        private string highPoints_TextStyleField;
        
        private string highPoints_PrefixTextField;
        
        private string highPoints_SuffixTextField;
        
        public HighPoints() {
            this.highPoints_ColorField = new Color();
            this.highPoints_LineStyleField = new LineStyle();
            this.highPoints_LineWeightField = new Weight();
            this.highPoints_PointCellNameField = new ActivePoint();
        }
        
        public Color HighPoints_Color {
            get {
                return this.highPoints_ColorField;
            }
            set {
                this.highPoints_ColorField = value;
            }
        }
        
        public LineStyle HighPoints_LineStyle {
            get {
                return this.highPoints_LineStyleField;
            }
            set {
                this.highPoints_LineStyleField = value;
            }
        }
        
        public Weight HighPoints_LineWeight {
            get {
                return this.highPoints_LineWeightField;
            }
            set {
                this.highPoints_LineWeightField = value;
            }
        }
        
        public string HighPoints_Transparency {
            get {
                return this.highPoints_TransparencyField;
            }
            set {
                this.highPoints_TransparencyField = value;
            }
        }
        
        public ActivePoint HighPoints_PointCellName {
            get {
                return this.highPoints_PointCellNameField;
            }
            set {
                this.highPoints_PointCellNameField = value;
            }
        }
        
        public string HighPoints_CellSize {
            get {
                return this.highPoints_CellSizeField;
            }
            set {
                this.highPoints_CellSizeField = value;
            }
        }
        
        public string HighPoints_WantText {
            get {
                return this.highPoints_WantTextField;
            }
            set {
                this.highPoints_WantTextField = value;
            }
        }
        
        public string HighPoints_Level {
            get {
                return this.highPoints_LevelField;
            }
            set {
                this.highPoints_LevelField = value;
            }
        }
        
        public string HighPoints_TextStyle {
            get {
                return this.highPoints_TextStyleField;
            }
            set {
                this.highPoints_TextStyleField = value;
            }
        }
        
        public string HighPoints_PrefixText {
            get {
                return this.highPoints_PrefixTextField;
            }
            set {
                this.highPoints_PrefixTextField = value;
            }
        }
        
        public string HighPoints_SuffixText {
            get {
                return this.highPoints_SuffixTextField;
            }
            set {
                this.highPoints_SuffixTextField = value;
            }
        }
    }
}
