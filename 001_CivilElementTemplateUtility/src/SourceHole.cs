namespace Civil_ElementTemplate_Utility {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SourceHole {
        
        private Color sourceHole_ColorField;
        
        private LineStyle sourceHole_LineStyleField;
        
        private Weight sourceHole_LineWeightField;
        
        private string sourceHole_TransparencyField;
        
        private string sourceHole_LevelField;
        
        public SourceHole() {
            this.sourceHole_ColorField = new Color();
            this.sourceHole_LineStyleField = new LineStyle();
            this.sourceHole_LineWeightField = new Weight();
        }
        
        public Color SourceHole_Color {
            get {
                return this.sourceHole_ColorField;
            }
            set {
                this.sourceHole_ColorField = value;
            }
        }
        
        public LineStyle SourceHole_LineStyle {
            get {
                return this.sourceHole_LineStyleField;
            }
            set {
                this.sourceHole_LineStyleField = value;
            }
        }
        
        public Weight SourceHole_LineWeight {
            get {
                return this.sourceHole_LineWeightField;
            }
            set {
                this.sourceHole_LineWeightField = value;
            }
        }
        
        public string SourceHole_Transparency {
            get {
                return this.sourceHole_TransparencyField;
            }
            set {
                this.sourceHole_TransparencyField = value;
            }
        }
        
        public string SourceHole_Level {
            get {
                return this.sourceHole_LevelField;
            }
            set {
                this.sourceHole_LevelField = value;
            }
        }
    }
}
