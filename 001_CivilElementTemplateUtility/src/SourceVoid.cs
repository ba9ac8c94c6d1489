namespace Civil_ElementTemplate_Utility {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SourceVoid {
        
        private Color sourceVoid_ColorField;
        
        private LineStyle sourceVoid_LineStyleField;
        
        private Weight sourceVoid_LineWeightField;
        
        private string sourceVoid_TransparencyField;
        
        private string sourceVoid_LevelField;
        
        public SourceVoid() {
            this.sourceVoid_ColorField = new Color();
            this.sourceVoid_LineStyleField = new LineStyle();
            this.sourceVoid_LineWeightField = new Weight();
        }
        
        public Color SourceVoid_Color {
            get {
                return this.sourceVoid_ColorField;
            }
            set {
                this.sourceVoid_ColorField = value;
            }
        }
        
        public LineStyle SourceVoid_LineStyle {
            get {
                return this.sourceVoid_LineStyleField;
            }
            set {
                this.sourceVoid_LineStyleField = value;
            }
        }
        
        public Weight SourceVoid_LineWeight {
            get {
                return this.sourceVoid_LineWeightField;
            }
            set {
                this.sourceVoid_LineWeightField = value;
            }
        }
        
        public string SourceVoid_Transparency {
            get {
                return this.sourceVoid_TransparencyField;
            }
            set {
                this.sourceVoid_TransparencyField = value;
            }
        }
        
        public string SourceVoid_Level {
            get {
                return this.sourceVoid_LevelField;
            }
            set {
                this.sourceVoid_LevelField = value;
            }
        }
    }
}
