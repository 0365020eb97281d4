/*
 * Declares four data contract classes, SoknDTO, FellesraadDTO, ProstiDTO and BispDTO, that carry
 * records to and from a service, all built the same way: private backing fields, public properties
 * marked as data members, an ExtensionData slot and PropertyChanged notification. Reading and
 * writing a message goes through the properties, so the serializer calls the setters and getters
 * shown here. Each setter compares, stores only on a difference, then raises PropertyChanged with
 * its own name; none of them validates, trims or converts its input. The classes hold no
 * references to one another, and each keeps its own extension data.
 */
namespace OppdaterSokn.SokneKatalogService {
    using System.Runtime.Serialization;
    using System;
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SoknDTO", Namespace="http://schemas.datacontract.org/2004/07/SDS.BLL")]
    [global::System.SerializableAttribute()]
    public partial class SoknDTO : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Marked NonSerialized, so binary serialization leaves it out; the data contract
        /// serializer fills it on reading with any members this SoknDTO contract does not declare
        /// and writes them back, so those members survive a read-modify-write trip.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Every backing field is OptionalField, so a binary stream that lacks it still
        /// deserializes, leaving strings null and numbers zero.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address3Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address4Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address5Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Email1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Email2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaxField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Fax1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Fax2Field;
        
        /// <summary>
        /// An int, so when the member is absent it reads as 0, which cannot be told apart from a 0
        /// that was actually sent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Flr_idField;
        
        /// <summary>
        /// Id is a string while the members ending in _id are ints; an absent Id stays null rather
        /// than becoming 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Phone1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Phone2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneField;
        
        /// <summary>
        /// Like Flr_id, an int that defaults to 0 when missing from a message.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Prestegjeld_idField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Prosti_idField;
        
        /// <summary>
        /// Held as an int; it defaults to 0 when absent, just like the _id members beside it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Proste_seteField;
        
        /// <summary>
        /// A plain string with no length limit enforced here; null when the member is missing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoknNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrlField;
        
        /// <summary>
        /// Kept as a string rather than a number, which matters for values with leading zeros.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipField;
        
        /// <summary>
        /// A bool, so a missing member reads as false, the same as an explicit false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NynorskField;
        
        /// <summary>
        /// Browsable(false) keeps ExtensionData out of property grids; it is filled by the
        /// serializer, not by callers.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                // Stored directly, with no comparison and no PropertyChanged, because it is not a
                // data member.
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// DataMember without a Name takes the property name as the wire name, so renaming Address,
        /// or any member here, changes what the service sees; members are written alphabetically,
        /// not in declaration order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                // Reference comparison on strings: setting Address to a fresh string with the same
                // text counts as a change and raises PropertyChanged, while assigning the very
                // same instance does not.
                if ((object.ReferenceEquals(this.AddressField, value) != true)) {
                    this.AddressField = value;
                    this.RaisePropertyChanged("Address");
                }
            }
        }
        
        /// <summary>
        /// Address1 through Address5 are separate members; setting one never touches Address or the
        /// others.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address1 {
            get {
                return this.Address1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Address1Field, value) != true)) {
                    this.Address1Field = value;
                    // The literal passed here must match the property name exactly, or bindings
                    // listening for "Address1" would never refresh.
                    this.RaisePropertyChanged("Address1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address2 {
            get {
                return this.Address2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Address2Field, value) != true)) {
                    this.Address2Field = value;
                    this.RaisePropertyChanged("Address2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address3 {
            get {
                return this.Address3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Address3Field, value) != true)) {
                    this.Address3Field = value;
                    this.RaisePropertyChanged("Address3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address4 {
            get {
                return this.Address4Field;
            }
            set {
                // Null over null is ReferenceEquals true, so clearing an already-null Address4
                // raises nothing; null to "" is a change and does raise.
                if ((object.ReferenceEquals(this.Address4Field, value) != true)) {
                    this.Address4Field = value;
                    this.RaisePropertyChanged("Address4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address5 {
            get {
                return this.Address5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Address5Field, value) != true)) {
                    this.Address5Field = value;
                    this.RaisePropertyChanged("Address5");
                }
            }
        }
        
        /// <summary>
        /// Email, Email1 and Email2 are independent members and are written in that order, since
        /// the serializer sorts them by name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email1 {
            get {
                return this.Email1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Email1Field, value) != true)) {
                    this.Email1Field = value;
                    this.RaisePropertyChanged("Email1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email2 {
            get {
                return this.Email2Field;
            }
            set {
                // A setter fires at most one event per call, and only after the field already
                // holds the new value, so a handler that reads Email2 sees the update.
                if ((object.ReferenceEquals(this.Email2Field, value) != true)) {
                    this.Email2Field = value;
                    this.RaisePropertyChanged("Email2");
                }
            }
        }
        
        /// <summary>
        /// Fax, Fax1 and Fax2 follow the same compare-store-raise pattern as the address and email
        /// members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxField, value) != true)) {
                    this.FaxField = value;
                    this.RaisePropertyChanged("Fax");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax1 {
            get {
                return this.Fax1Field;
            }
            set {
                // Assigning the same string instance twice raises PropertyChanged only on the
                // first assignment.
                if ((object.ReferenceEquals(this.Fax1Field, value) != true)) {
                    this.Fax1Field = value;
                    this.RaisePropertyChanged("Fax1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax2 {
            get {
                return this.Fax2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Fax2Field, value) != true)) {
                    this.Fax2Field = value;
                    this.RaisePropertyChanged("Fax2");
                }
            }
        }
        
        /// <summary>
        /// The serializer reads and writes Flr_id through this property, so any logic added to the
        /// accessor also runs while a message is being read or written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Flr_id {
            get {
                return this.Flr_idField;
            }
            set {
                // Value types use Equals instead of reference comparison: setting Flr_id from 7 to
                // 7 raises nothing, from 7 to 8 raises one PropertyChanged("Flr_id").
                if ((this.Flr_idField.Equals(value) != true)) {
                    this.Flr_idField = value;
                    this.RaisePropertyChanged("Flr_id");
                }
            }
        }
        
        /// <summary>
        /// Nothing here checks that Id is unique, non-empty or well-formed; any string, including
        /// null, is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                if ((object.ReferenceEquals(this.IdField, value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Phone1 and Phone2 are separate from Phone; each raises the event with its own name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone1 {
            get {
                return this.Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone1Field, value) != true)) {
                    this.Phone1Field = value;
                    this.RaisePropertyChanged("Phone1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone2 {
            get {
                return this.Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone2Field, value) != true)) {
                    this.Phone2Field = value;
                    this.RaisePropertyChanged("Phone2");
                }
            }
        }
        
        /// <summary>
        /// Phone is declared after Phone1 and Phone2 but goes on the wire before them, because
        /// unordered data members are sorted by name: Phone, Phone1, Phone2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneField, value) != true)) {
                    this.PhoneField = value;
                    this.RaisePropertyChanged("Phone");
                }
            }
        }
        
        /// <summary>
        /// Same value comparison as Flr_id; setting 0 over the default 0 raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Prestegjeld_id {
            get {
                return this.Prestegjeld_idField;
            }
            set {
                if ((this.Prestegjeld_idField.Equals(value) != true)) {
                    this.Prestegjeld_idField = value;
                    this.RaisePropertyChanged("Prestegjeld_id");
                }
            }
        }
        
        /// <summary>
        /// An int compared by value; a change from 0 to any other number raises
        /// PropertyChanged("Prosti_id").
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Prosti_id {
            get {
                return this.Prosti_idField;
            }
            set {
                if ((this.Prosti_idField.Equals(value) != true)) {
                    this.Prosti_idField = value;
                    this.RaisePropertyChanged("Prosti_id");
                }
            }
        }
        
        /// <summary>
        /// In name order Proste_sete is written before Prosti_id, though it is declared after it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Proste_sete {
            get {
                return this.Proste_seteField;
            }
            set {
                if ((this.Proste_seteField.Equals(value) != true)) {
                    this.Proste_seteField = value;
                    this.RaisePropertyChanged("Proste_sete");
                }
            }
        }
        
        /// <summary>
        /// SoknName may be null or empty; no trimming or length check happens before it is stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SoknName {
            get {
                return this.SoknNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SoknNameField, value) != true)) {
                    this.SoknNameField = value;
                    this.RaisePropertyChanged("SoknName");
                }
            }
        }
        
        /// <summary>
        /// Kept as a plain string; nothing here parses it or checks that it forms a valid URI.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Url {
            get {
                return this.UrlField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlField, value) != true)) {
                    this.UrlField = value;
                    this.RaisePropertyChanged("Url");
                }
            }
        }
        
        /// <summary>
        /// Zip stays text, so a value such as "0150" keeps its leading zero; turning it into an int
        /// would give 150.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipField, value) != true)) {
                    this.ZipField = value;
                    this.RaisePropertyChanged("Zip");
                }
            }
        }
        
        /// <summary>
        /// Declared last, but in name order Nynorsk is written between Id and Phone.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Nynorsk {
            get {
                return this.NynorskField;
            }
            set {
                // Only a real flip raises an event: true over true is silent, false to true raises
                // PropertyChanged("Nynorsk").
                if ((this.NynorskField.Equals(value) != true)) {
                    this.NynorskField = value;
                    this.RaisePropertyChanged("Nynorsk");
                }
            }
        }
        
        /// <summary>
        /// Handlers run synchronously inside whichever setter changed a value, on the caller's
        /// thread.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate first means a handler removed on another thread between the
            // check and the call cannot lead to a null invocation.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the setters just store values; being protected, this can also be
            // called by a subclass to announce changes of its own.
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FellesraadDTO", Namespace="http://schemas.datacontract.org/2004/07/SDS.BLL")]
    [global::System.SerializableAttribute()]
    public partial class FellesraadDTO : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// FellesraadDTO follows the SoknDTO pattern with fewer members; its own ExtensionData
        /// keeps unknown members for this object only, separate from any other instance.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// An int, so a missing Bisp_id reads as 0 rather than null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Bisp_idField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaxField;
        
        /// <summary>
        /// A plain string; an absent FlrName stays null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FlrNameField;
        
        /// <summary>
        /// Id is a string here too, unlike the int Bisp_id in the same class.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Phone1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Phone2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipField;
        
        /// <summary>
        /// Defaults to false when the member is absent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NynorskField;
        
        /// <summary>
        /// Hidden from designers; set by the serializer and read back when writing, never compared
        /// or announced.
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
        /// Declared first, but on the wire Bisp_id follows Address1 and Address2, since members are
        /// ordered by name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Bisp_id {
            get {
                return this.Bisp_idField;
            }
            set {
                // Equal int values skip both the store and the event: 3 over 3 is silent, 3 to 4
                // raises PropertyChanged("Bisp_id").
                if ((this.Bisp_idField.Equals(value) != true)) {
                    this.Bisp_idField = value;
                    this.RaisePropertyChanged("Bisp_id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address1 {
            get {
                return this.Address1Field;
            }
            set {
                // Two distinct string objects with equal text compare unequal by reference, so
                // reassigning Address1 from a freshly read copy still raises the event.
                if ((object.ReferenceEquals(this.Address1Field, value) != true)) {
                    this.Address1Field = value;
                    this.RaisePropertyChanged("Address1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address2 {
            get {
                return this.Address2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Address2Field, value) != true)) {
                    this.Address2Field = value;
                    this.RaisePropertyChanged("Address2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// FellesraadDTO has a single Fax member, without the Fax1 and Fax2 found in SoknDTO and
        /// ProstiDTO.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxField, value) != true)) {
                    this.FaxField = value;
                    this.RaisePropertyChanged("Fax");
                }
            }
        }
        
        /// <summary>
        /// Only the literal "FlrName" links this setter to listeners; a mismatch there would leave
        /// bound views showing stale values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FlrName {
            get {
                return this.FlrNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FlrNameField, value) != true)) {
                    this.FlrNameField = value;
                    this.RaisePropertyChanged("FlrName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                // Setting Id to null when it is already null raises nothing; setting it to ""
                // does.
                if ((object.ReferenceEquals(this.IdField, value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Phone1 and Phone2 are the only phone members here; there is no plain Phone as in
        /// SoknDTO.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone1 {
            get {
                return this.Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone1Field, value) != true)) {
                    this.Phone1Field = value;
                    this.RaisePropertyChanged("Phone1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone2 {
            get {
                return this.Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone2Field, value) != true)) {
                    this.Phone2Field = value;
                    this.RaisePropertyChanged("Phone2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Url {
            get {
                return this.UrlField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlField, value) != true)) {
                    this.UrlField = value;
                    this.RaisePropertyChanged("Url");
                }
            }
        }
        
        /// <summary>
        /// Zip is text, as in SoknDTO, so leading zeros survive a round trip.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipField, value) != true)) {
                    this.ZipField = value;
                    this.RaisePropertyChanged("Zip");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Nynorsk {
            get {
                return this.NynorskField;
            }
            set {
                // A bool compared by value; setting false on a fresh object raises nothing, since
                // the field already starts false.
                if ((this.NynorskField.Equals(value) != true)) {
                    this.NynorskField = value;
                    this.RaisePropertyChanged("Nynorsk");
                }
            }
        }
        
        /// <summary>
        /// A separate event per object; subscribing to one FellesraadDTO hears nothing from
        /// another.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the null check and the call working on the same delegate list.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ProstiDTO", Namespace="http://schemas.datacontract.org/2004/07/SDS.BLL")]
    [global::System.SerializableAttribute()]
    public partial class ProstiDTO : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// ProstiDTO repeats the pattern with three email and three fax members but only Phone1 and
        /// Phone2 for phones.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Int member; absent means 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Bisp_idField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Email1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Email2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaxField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Fax1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Fax2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Phone1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Phone2Field;
        
        /// <summary>
        /// The name member of this class; null when missing from the message.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProstiNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipField;
        
        /// <summary>
        /// Defaults to false, so a missing value and a sent false look the same.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NynorskField;
        
        /// <summary>
        /// Browsable(false) keeps it out of property grids; the serializer alone fills it.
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
        /// In name order Bisp_id is written after Address2 and before Email, regardless of where it
        /// is declared.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Bisp_id {
            get {
                return this.Bisp_idField;
            }
            set {
                // Setting 5 over 5 raises nothing; only a different number changes the field and
                // raises the event.
                if ((this.Bisp_idField.Equals(value) != true)) {
                    this.Bisp_idField = value;
                    this.RaisePropertyChanged("Bisp_id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address1 {
            get {
                return this.Address1Field;
            }
            set {
                // Reference comparison, so an equal-text string from another source counts as a
                // change and raises the event.
                if ((object.ReferenceEquals(this.Address1Field, value) != true)) {
                    this.Address1Field = value;
                    this.RaisePropertyChanged("Address1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address2 {
            get {
                return this.Address2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Address2Field, value) != true)) {
                    this.Address2Field = value;
                    this.RaisePropertyChanged("Address2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Email, Email1 and Email2 are independent; clearing Email leaves the numbered ones as
        /// they were.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email1 {
            get {
                return this.Email1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Email1Field, value) != true)) {
                    this.Email1Field = value;
                    this.RaisePropertyChanged("Email1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email2 {
            get {
                return this.Email2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Email2Field, value) != true)) {
                    this.Email2Field = value;
                    this.RaisePropertyChanged("Email2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxField, value) != true)) {
                    this.FaxField = value;
                    this.RaisePropertyChanged("Fax");
                }
            }
        }
        
        /// <summary>
        /// Fax1 and Fax2 follow Fax on the wire because of name ordering.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax1 {
            get {
                return this.Fax1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Fax1Field, value) != true)) {
                    this.Fax1Field = value;
                    this.RaisePropertyChanged("Fax1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax2 {
            get {
                return this.Fax2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Fax2Field, value) != true)) {
                    this.Fax2Field = value;
                    this.RaisePropertyChanged("Fax2");
                }
            }
        }
        
        /// <summary>
        /// Any string is accepted as Id, including null and duplicates of other objects' Ids.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                if ((object.ReferenceEquals(this.IdField, value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone1 {
            get {
                return this.Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone1Field, value) != true)) {
                    this.Phone1Field = value;
                    this.RaisePropertyChanged("Phone1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone2 {
            get {
                return this.Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone2Field, value) != true)) {
                    this.Phone2Field = value;
                    this.RaisePropertyChanged("Phone2");
                }
            }
        }
        
        /// <summary>
        /// Wire order puts ProstiName after Phone2 and before Url.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProstiName {
            get {
                return this.ProstiNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProstiNameField, value) != true)) {
                    this.ProstiNameField = value;
                    this.RaisePropertyChanged("ProstiName");
                }
            }
        }
        
        /// <summary>
        /// Stored as given; nothing here checks its format.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Url {
            get {
                return this.UrlField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlField, value) != true)) {
                    this.UrlField = value;
                    this.RaisePropertyChanged("Url");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipField, value) != true)) {
                    this.ZipField = value;
                    this.RaisePropertyChanged("Zip");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Nynorsk {
            get {
                return this.NynorskField;
            }
            set {
                // Only a change of value raises PropertyChanged("Nynorsk").
                if ((this.NynorskField.Equals(value) != true)) {
                    this.NynorskField = value;
                    this.RaisePropertyChanged("Nynorsk");
                }
            }
        }
        
        /// <summary>
        /// Handlers run inside the setter after the field is updated, so they observe the new
        /// value.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying to a local guards against the list becoming null between the check and the
            // invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="BispDTO", Namespace="http://schemas.datacontract.org/2004/07/SDS.BLL")]
    [global::System.SerializableAttribute()]
    public partial class BispDTO : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// BispDTO adds Notes and Short, which none of the other three classes have, and keeps its
        /// own extension data.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address2Field;
        
        /// <summary>
        /// Holds the name member of this class; null when absent from the message.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BispeNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaxField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Phone1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Phone2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipField;
        
        /// <summary>
        /// A free-text string; no length limit is enforced here.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotesField;
        
        /// <summary>
        /// A 16-bit short, so only -32768 to 32767 fit; a larger number in a message cannot be read
        /// into it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private short ShortField;
        
        /// <summary>
        /// A bool that defaults to false when the member is missing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NynorskField;
        
        /// <summary>
        /// Hidden from property grids; setting it raises nothing.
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
        /// BispDTO has no Bisp_id, only the string Id, and its members on the wire run Address1,
        /// Address2, BispeName, Email and so on, in name order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address1 {
            get {
                return this.Address1Field;
            }
            set {
                // An equal-text but distinct string still raises the event, because the check is
                // by reference.
                if ((object.ReferenceEquals(this.Address1Field, value) != true)) {
                    this.Address1Field = value;
                    this.RaisePropertyChanged("Address1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address2 {
            get {
                return this.Address2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Address2Field, value) != true)) {
                    this.Address2Field = value;
                    this.RaisePropertyChanged("Address2");
                }
            }
        }
        
        /// <summary>
        /// The property name is the wire name, so BispeName must stay spelled exactly this way for
        /// the service to match it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BispeName {
            get {
                return this.BispeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BispeNameField, value) != true)) {
                    this.BispeNameField = value;
                    this.RaisePropertyChanged("BispeName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxField, value) != true)) {
                    this.FaxField = value;
                    this.RaisePropertyChanged("Fax");
                }
            }
        }
        
        /// <summary>
        /// Id is a string; a missing value stays null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                if ((object.ReferenceEquals(this.IdField, value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone1 {
            get {
                return this.Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone1Field, value) != true)) {
                    this.Phone1Field = value;
                    this.RaisePropertyChanged("Phone1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone2 {
            get {
                return this.Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone2Field, value) != true)) {
                    this.Phone2Field = value;
                    this.RaisePropertyChanged("Phone2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Url {
            get {
                return this.UrlField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlField, value) != true)) {
                    this.UrlField = value;
                    this.RaisePropertyChanged("Url");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipField, value) != true)) {
                    this.ZipField = value;
                    this.RaisePropertyChanged("Zip");
                }
            }
        }
        
        /// <summary>
        /// In name order Notes comes before Nynorsk, since 'o' sorts before 'y'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                // Setting Notes from null to "" counts as a change; null over null does not.
                if ((object.ReferenceEquals(this.NotesField, value) != true)) {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
                }
            }
        }
        
        /// <summary>
        /// A property literally named Short, of type short; its name, not its type, is what goes on
        /// the wire.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short Short {
            get {
                return this.ShortField;
            }
            set {
                // Short values compare by value: 12 over 12 is silent, 12 to 13 raises
                // PropertyChanged("Short").
                if ((this.ShortField.Equals(value) != true)) {
                    this.ShortField = value;
                    this.RaisePropertyChanged("Short");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Nynorsk {
            get {
                return this.NynorskField;
            }
            set {
                // Only a real change of the flag raises the event.
                if ((this.NynorskField.Equals(value) != true)) {
                    this.NynorskField = value;
                    this.RaisePropertyChanged("Nynorsk");
                }
            }
        }
        
        /// <summary>
        /// Each BispDTO has its own subscriber list; handlers run synchronously inside the setter.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the check and the call on the same delegate, even if another
            // thread unsubscribes meanwhile.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
