namespace Melrezo.CES.Exporters.InitialXml {
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vendor.example/exports")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/exports", IsNullable=false)]
    public class MatML_Doc {
        
        private Material[] materialField;
        
        private Metadata metadataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Material")]
        public Material[] Material {
            get {
                return this.materialField;
            }
            set {
                this.materialField = value;
            }
        }
        
        /// <remarks/>
        public Metadata Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
    }
}
