namespace Civil_ElementTemplate_Utility {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SourceContour {
        
        private Color sourceContour_ColorField;
        
        private LineStyle sourceContour_LineStyleField;
        
        private Weight sourceContour_LineWeightField;
        
        private string sourceContour_TransparencyField;
        
        private string sourceContour_LevelField;
        
        public SourceContour() {
            this.sourceContour_ColorField = new Color();
            this.sourceContour_LineStyleField = new LineStyle();
            this.sourceContour_LineWeightField = new Weight();
        }
        
        public Color SourceContour_Color {
            get {
                return this.sourceContour_ColorField;
            }
            set {
                this.sourceContour_ColorField = value;
            }
        }
        
        public LineStyle SourceContour_LineStyle {
            get {
                return this.sourceContour_LineStyleField;
            }
            set {
                this.sourceContour_LineStyleField = value;
            }
        }
        
        public Weight SourceContour_LineWeight {
            get {
                return this.sourceContour_LineWeightField;
            }
            set {
                this.sourceContour_LineWeightField = value;
            }
        }
        
        public string SourceContour_Transparency {
            get {
                return this.sourceContour_TransparencyField;
            }
            set {
                this.sourceContour_TransparencyField = value;
            }
        }
        
        public string SourceContour_Level {
            get {
                return this.sourceContour_LevelField;
            }
            set {
                this.sourceContour_LevelField = value;
            }
        }
    }
}
