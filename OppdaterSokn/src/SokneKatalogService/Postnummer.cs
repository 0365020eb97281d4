/*
 * Carries one record of five string members through a data contract serializer, and through binary
 * serialization via [Serializable]. Every data-member setter compares the new value with the
 * stored one, stores it only if it differs, and then raises PropertyChanged with the property's
 * own name so bound views refresh. The ExtensionData slot keeps members that an incoming message
 * has but this contract lacks, so they can be written back out.
 */
namespace OppdaterSokn.SokneKatalogService {
    using System.Runtime.Serialization;
    using System;
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Postnummer", Namespace="http://schemas.datacontract.org/2004/07/SDS.BLL")]
    [global::System.SerializableAttribute()]
    public partial class Postnummer : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Marked NonSerialized, so binary serialization skips it; only the data contract
        /// serializer fills it on reading and emits its contents again on writing.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization succeed when an older stream lacks this field;
        /// it is then left null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KategoriField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KommuneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KommuneNrField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PostNrField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PosstedField;
        
        /// <summary>
        /// Browsable(false) hides it from property grids; its setter raises no PropertyChanged,
        /// unlike the data members below.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// With no Name on DataMember the wire name is the property name, so renaming Kategori
        /// changes the contract; members go on the wire in alphabetical order, not declaration
        /// order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Kategori {
            get {
                return this.KategoriField;
            }
            set {
                // Strings are compared by reference, not by text: a new instance holding the same
                // text, such as a second "0150" built at runtime, is stored and raises the event,
                // while the same instance, or null over null, raises nothing.
                if ((object.ReferenceEquals(this.KategoriField, value) != true)) {
                    this.KategoriField = value;
                    this.RaisePropertyChanged("Kategori");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Kommune {
            get {
                return this.KommuneField;
            }
            set {
                if ((object.ReferenceEquals(this.KommuneField, value) != true)) {
                    this.KommuneField = value;
                    this.RaisePropertyChanged("Kommune");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KommuneNr {
            get {
                return this.KommuneNrField;
            }
            set {
                if ((object.ReferenceEquals(this.KommuneNrField, value) != true)) {
                    this.KommuneNrField = value;
                    this.RaisePropertyChanged("KommuneNr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PostNr {
            get {
                return this.PostNrField;
            }
            set {
                if ((object.ReferenceEquals(this.PostNrField, value) != true)) {
                    this.PostNrField = value;
                    this.RaisePropertyChanged("PostNr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Possted {
            get {
                return this.PosstedField;
            }
            set {
                if ((object.ReferenceEquals(this.PosstedField, value) != true)) {
                    this.PosstedField = value;
                    this.RaisePropertyChanged("Possted");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The handler list is copied to a local first so that a handler removed on another thread
        /// between the null check and the call cannot cause a null invocation; with no subscribers
        /// nothing happens.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
