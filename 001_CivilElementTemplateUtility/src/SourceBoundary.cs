namespace Civil_ElementTemplate_Utility {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SourceBoundary {
        
        private Color sourceBoundary_ColorField;
        
        private LineStyle sourceBoundary_LineStyleField;
        
        private Weight sourceBoundary_LineWeightField;
        
        private string sourceBoundary_TransparencyField;
        
        private string sourceBoundary_LevelField;
        
        public SourceBoundary() {
            this.sourceBoundary_ColorField = new Color();
            this.sourceBoundary_LineStyleField = new LineStyle();
            this.sourceBoundary_LineWeightField = new Weight();
        }
        
        public Color SourceBoundary_Color {
            get {
                return this.sourceBoundary_ColorField;
            }
            set {
                this.sourceBoundary_ColorField = value;
            }
        }
        
        public LineStyle SourceBoundary_LineStyle {
            get {
                return this.sourceBoundary_LineStyleField;
            }
            set {
                this.sourceBoundary_LineStyleField = value;
            }
        }
        
        public Weight SourceBoundary_LineWeight {
            get {
                return this.sourceBoundary_LineWeightField;
            }
            set {
                this.sourceBoundary_LineWeightField = value;
            }
        }
        
        public string SourceBoundary_Transparency {
            get {
                return this.sourceBoundary_TransparencyField;
            }
            set {
                this.sourceBoundary_TransparencyField = value;
            }
        }
        
        public string SourceBoundary_Level {
            get {
                return this.sourceBoundary_LevelField;
            }
            set {
                this.sourceBoundary_LevelField = value;
            }
        }
    }
}
