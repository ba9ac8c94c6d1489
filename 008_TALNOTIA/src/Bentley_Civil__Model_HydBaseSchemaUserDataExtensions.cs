namespace TALNOTIA {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="Bentley-ContentManagement")]
    [System.Xml.Serialization.XmlRootAttribute("Bentley_Civil__Model_HydBaseSchema..UserDataExtensions", Namespace="Bentley-ContentManagement", IsNullable=false)]
    public class Bentley_Civil__Model_HydBaseSchemaUserDataExtensions {
        
        private long userDataExtensions_IdField;
        
        private bool userDataExtensions_IdFieldSpecified;
        
        private string userDataExtensions_LabelField;
        
        private string userDataExtensions_NameField;
        
        private string userDataExtensions_ProjectGuidField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long UserDataExtensions_Id {
            get {
                return this.userDataExtensions_IdField;
            }
            set {
                this.userDataExtensions_IdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserDataExtensions_IdSpecified {
            get {
                return this.userDataExtensions_IdFieldSpecified;
            }
            set {
                this.userDataExtensions_IdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserDataExtensions_Label {
            get {
                return this.userDataExtensions_LabelField;
            }
            set {
                this.userDataExtensions_LabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserDataExtensions_Name {
            get {
                return this.userDataExtensions_NameField;
            }
            set {
                this.userDataExtensions_NameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserDataExtensions_ProjectGuid {
            get {
                return this.userDataExtensions_ProjectGuidField;
            }
            set {
                this.userDataExtensions_ProjectGuidField = value;
            }
        }
    }
}
