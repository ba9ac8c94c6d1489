namespace Civil_ElementTemplate_Utility {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SourceIsland {
        
        private Color sourceIsland_ColorField;
        
        private LineStyle sourceIsland_LineStyleField;
        
        private Weight sourceIsland_LineWeightField;
        
        private string sourceIsland_TransparencyField;
        
        private string sourceIsland_LevelField;
        
        public SourceIsland() {
            this.sourceIsland_ColorField = new Color();
            this.sourceIsland_LineStyleField = new LineStyle();
            this.sourceIsland_LineWeightField = new Weight();
        }
        
        public Color SourceIsland_Color {
            get {
                return this.sourceIsland_ColorField;
            }
            set {
                this.sourceIsland_ColorField = value;
            }
        }
        
        public LineStyle SourceIsland_LineStyle {
            get {
                return this.sourceIsland_LineStyleField;
            }
            set {
                this.sourceIsland_LineStyleField = value;
            }
        }
        
        public Weight SourceIsland_LineWeight {
            get {
                return this.sourceIsland_LineWeightField;
            }
            set {
                this.sourceIsland_LineWeightField = value;
            }
        }
        
        public string SourceIsland_Transparency {
            get {
                return this.sourceIsland_TransparencyField;
            }
            set {
                this.sourceIsland_TransparencyField = value;
            }
        }
        
        public string SourceIsland_Level {
            get {
                return this.sourceIsland_LevelField;
            }
            set {
                this.sourceIsland_LevelField = value;
            }
        }
    }
}
