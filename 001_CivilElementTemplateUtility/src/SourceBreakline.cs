namespace Civil_ElementTemplate_Utility {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SourceBreakline {
        
        private Color sourceBreakline_ColorField;
        
        private LineStyle sourceBreakline_LineStyleField;
        
        private Weight sourceBreakline_LineWeightField;
        
        private string sourceBreakline_TransparencyField;
        
        private string sourceBreakline_LevelField;
        
        public SourceBreakline() {
            this.sourceBreakline_ColorField = new Color();
            this.sourceBreakline_LineStyleField = new LineStyle();
            this.sourceBreakline_LineWeightField = new Weight();
        }
        
        public Color SourceBreakline_Color {
            get {
                return this.sourceBreakline_ColorField;
            }
            set {
                this.sourceBreakline_ColorField = value;
            }
        }
        
        public LineStyle SourceBreakline_LineStyle {
            get {
                return this.sourceBreakline_LineStyleField;
            }
            set {
                this.sourceBreakline_LineStyleField = value;
            }
        }
        
        public Weight SourceBreakline_LineWeight {
            get {
                return this.sourceBreakline_LineWeightField;
            }
            set {
                this.sourceBreakline_LineWeightField = value;
            }
        }
        
        public string SourceBreakline_Transparency {
            get {
                return this.sourceBreakline_TransparencyField;
            }
            set {
                this.sourceBreakline_TransparencyField = value;
            }
        }
        
        public string SourceBreakline_Level {
            get {
                return this.sourceBreakline_LevelField;
            }
            set {
                this.sourceBreakline_LevelField = value;
            }
        }
    }
}
