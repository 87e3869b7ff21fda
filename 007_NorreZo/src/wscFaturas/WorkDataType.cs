namespace NorreZo.wscFaturas
{
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://factemi.at.min_financas.pt/documents")]
    public class WorkDataType : WorkHeaderType {
        
        private WorkStatus documentStatusField;
        
        private string hashCharactersField;
        
        private string eACCodeField;
        
        private System.DateTime systemEntryDateField;
        
        private WorkDataTypeLineSummary[] lineSummaryField;
        
        private DocumentTotals documentTotalsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WorkStatus DocumentStatus {
            get {
                return this.documentStatusField;
            }
            set {
                this.documentStatusField = value;
                this.RaisePropertyChanged("DocumentStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string HashCharacters {
            get {
                return this.hashCharactersField;
            }
            set {
                this.hashCharactersField = value;
                this.RaisePropertyChanged("HashCharacters");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string EACCode {
            get {
                return this.eACCodeField;
            }
            set {
                this.eACCodeField = value;
                this.RaisePropertyChanged("EACCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime SystemEntryDate {
            get {
                return this.systemEntryDateField;
            }
            set {
                this.systemEntryDateField = value;
                this.RaisePropertyChanged("SystemEntryDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LineSummary", Order=4)]
        public WorkDataTypeLineSummary[] LineSummary {
            get {
                return this.lineSummaryField;
            }
            set {
                this.lineSummaryField = value;
                this.RaisePropertyChanged("LineSummary");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DocumentTotals DocumentTotals {
            get {
                return this.documentTotalsField;
            }
            set {
                this.documentTotalsField = value;
                this.RaisePropertyChanged("DocumentTotals");
            }
        }
    }
}
