/*
 * Defines the WCF message contracts for two record-upload exchanges in the XML namespace
 * "Gravsync". Each exchange has a request class and a response class. Each request carries an
 * Authentication value as a SOAP header and a long ordered list of body members: 48 for
 * UploadRecordRequest, and those same 48 plus two more for UploadRecordExtendedNewSSORequest. Each
 * response returns a bool result followed by a QueId string. The classes only hold data: callers
 * fill a request through its full constructor or by setting fields, WCF serializes it in the
 * declared Order, and the reply is read back into the matching response fields.
 */
namespace JalriRen.GravService {
    using System;
    
    /// <summary>
    /// Request message for the "UploadRecord" wrapper. Because IsWrapped is true, WCF puts every
    /// body member inside one element named "UploadRecord" in namespace "Gravsync". Renaming
    /// WrapperName or WrapperNamespace changes the XML that goes on the wire. The GeneratedCode
    /// attribute marks the class as tool output, so hand edits can be lost when the proxy is
    /// regenerated. DebuggerStepThrough makes the debugger step over its constructors.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UploadRecord", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class UploadRecordRequest {
        
        /// <summary>
        /// MessageHeader places this field in the SOAP header, not in the wrapped body. It
        /// therefore has no Order and is not counted in the body sequence 0 to 47. Its serialized
        /// shape comes from the Authentication type.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="Gravsync")]
        public Authentication Authentication;
        
        /// <summary>
        /// Order 0 puts this element first inside the "UploadRecord" wrapper. WCF writes body
        /// members in ascending Order, so giving any member a new number moves its element and
        /// changes the XML shape the service receives.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public string UpdateQueId;
        
        /// <summary>
        /// The second body element, Order 1. Its field name is used as the XML element name as it
        /// stands, lowercase prefix included, so renaming the field renames the element on the
        /// wire.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=1)]
        public string sFromSoknId;
        
        /// <summary>
        /// DateTime is a value type and cannot be null. If this field is never assigned, it still
        /// serializes, holding default(DateTime), which is DateTime.MinValue. The same holds for
        /// every DateTime member in these contracts.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=2)]
        public System.DateTime Dodsdato;
        
        /// <summary>
        /// Orders 2, 3 and 4 are the three consecutive DateTime members at the front of the body.
        /// Each follows the default-value rule described for Order 2.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=3)]
        public System.DateTime BegravelsesDato;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=4)]
        public System.DateTime Jordfesting;
        
        /// <summary>
        /// Orders 5 through 14 form an unbroken run of ten string members. The compiler cannot
        /// catch two of them being swapped when values are passed positionally to the full
        /// constructor.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=5)]
        public string DodsSted;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=6)]
        public string Kirkegaard;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=7)]
        public string Begravet_Prestegjeld;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=8)]
        public string Begravet_Sokn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=9)]
        public string DodSokn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=10)]
        public string BegravelsesKirke;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=11)]
        public string Dodsaarsak;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=12)]
        public string DoktorTilkalt;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=13)]
        public string Dodsfall_Rapportert;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=14)]
        public string Kommentar;
        
        /// <summary>
        /// Order 15 is the only DateTime between the two string runs (Orders 5 to 14 and Orders 16
        /// to 26). It keeps DateTime.MinValue when left unset.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=15)]
        public System.DateTime Fodselsdato;
        
        /// <summary>
        /// Orders 16 to 26 are eleven consecutive strings. A null string field is handled by the
        /// serializer; this class sets no default of its own, so an unassigned string stays null.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=16)]
        public string Personnr;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=17)]
        public string Fodselssted;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=18)]
        public string Etternavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=19)]
        public string Mellomnavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=20)]
        public string Fornavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=21)]
        public string Adresse;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=22)]
        public string Postnr;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=23)]
        public string Poststed;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=24)]
        public string Kommune;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=25)]
        public string Stilling;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=26)]
        public string Sivilstatus;
        
        /// <summary>
        /// Orders 27 to 36 form a block of ten members: one DateTime followed by nine strings.
        /// Orders 37 to 46 repeat the same member suffixes in the same sequence, each offset by 10.
        /// For example, Paarorende1_Telefon is Order 36 and Paarorende2_Telefon is Order 46.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=27)]
        public System.DateTime Paarorende1_Fodselsdato;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=28)]
        public string Paarorende1_Personnr;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=29)]
        public string Paarorende1_Etternavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=30)]
        public string Paarorende1_Mellomnavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=31)]
        public string Paarorende1_Fornavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=32)]
        public string Paarorende1_Adresse;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=33)]
        public string Paarorende1_Postnr;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=34)]
        public string Paarorende1_Poststed;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=35)]
        public string Paarorende1_Relasjon;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=36)]
        public string Paarorende1_Telefon;
        
        /// <summary>
        /// Starts the second ten-member block at Order 37, mirroring Order 27. Keeping both blocks
        /// aligned matters: inserting a member into one block shifts every later Order, including
        /// all of the second block.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=37)]
        public System.DateTime Paarorende2_Fodselsdato;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=38)]
        public string Paarorende2_Personnr;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=39)]
        public string Paarorende2_Etternavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=40)]
        public string Paarorende2_Mellomnavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=41)]
        public string Paarorende2_Fornavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=42)]
        public string Paarorende2_Adresse;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=43)]
        public string Paarorende2_Postnr;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=44)]
        public string Paarorende2_Poststed;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=45)]
        public string Paarorende2_Relasjon;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=46)]
        public string Paarorende2_Telefon;
        
        /// <summary>
        /// Order 47 is the last body member of this request, giving 48 body elements (0 to 47) plus
        /// the one header.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=47)]
        public string Signatur;
        
        /// <summary>
        /// Leaves every field at its default: null for the strings and Authentication,
        /// DateTime.MinValue for the dates. Use it to build a request by setting fields one at a
        /// time.
        /// </summary>
        public UploadRecordRequest() {
        }
        
        /// <summary>
        /// Takes 49 parameters in one fixed sequence: Authentication first, then the 48 body
        /// members in Order sequence 0 to 47. Every parameter has the same name as its field, so
        /// this.X is needed in the body to tell the field from the parameter.
        /// </summary>
        public UploadRecordRequest(
                    Authentication Authentication, 
                    string UpdateQueId, 
                    string sFromSoknId, 
                    System.DateTime Dodsdato, 
                    System.DateTime BegravelsesDato, 
                    System.DateTime Jordfesting, 
                    string DodsSted, 
                    string Kirkegaard, 
                    string Begravet_Prestegjeld, 
                    string Begravet_Sokn, 
                    string DodSokn, 
                    string BegravelsesKirke, 
                    string Dodsaarsak, 
                    string DoktorTilkalt, 
                    string Dodsfall_Rapportert, 
                    string Kommentar, 
                    System.DateTime Fodselsdato, 
                    string Personnr, 
                    string Fodselssted, 
                    string Etternavn, 
                    string Mellomnavn, 
                    string Fornavn, 
                    string Adresse, 
                    string Postnr, 
                    string Poststed, 
                    string Kommune, 
                    string Stilling, 
                    string Sivilstatus, 
                    System.DateTime Paarorende1_Fodselsdato, 
                    string Paarorende1_Personnr, 
                    string Paarorende1_Etternavn, 
                    string Paarorende1_Mellomnavn, 
                    string Paarorende1_Fornavn, 
                    string Paarorende1_Adresse, 
                    string Paarorende1_Postnr, 
                    string Paarorende1_Poststed, 
                    string Paarorende1_Relasjon, 
                    string Paarorende1_Telefon, 
                    System.DateTime Paarorende2_Fodselsdato, 
                    string Paarorende2_Personnr, 
                    string Paarorende2_Etternavn, 
                    string Paarorende2_Mellomnavn, 
                    string Paarorende2_Fornavn, 
                    string Paarorende2_Adresse, 
                    string Paarorende2_Postnr, 
                    string Paarorende2_Poststed, 
                    string Paarorende2_Relasjon, 
                    string Paarorende2_Telefon, 
                    string Signatur) {
            // Each assignment copies one parameter into the field of the same name. There is no
            // validation, trimming or null check, so whatever the caller passes is exactly what
            // gets serialized.
            this.Authentication = Authentication;
            this.UpdateQueId = UpdateQueId;
            this.sFromSoknId = sFromSoknId;
            this.Dodsdato = Dodsdato;
            this.BegravelsesDato = BegravelsesDato;
            this.Jordfesting = Jordfesting;
            this.DodsSted = DodsSted;
            this.Kirkegaard = Kirkegaard;
            this.Begravet_Prestegjeld = Begravet_Prestegjeld;
            this.Begravet_Sokn = Begravet_Sokn;
            this.DodSokn = DodSokn;
            this.BegravelsesKirke = BegravelsesKirke;
            this.Dodsaarsak = Dodsaarsak;
            this.DoktorTilkalt = DoktorTilkalt;
            this.Dodsfall_Rapportert = Dodsfall_Rapportert;
            this.Kommentar = Kommentar;
            this.Fodselsdato = Fodselsdato;
            this.Personnr = Personnr;
            this.Fodselssted = Fodselssted;
            this.Etternavn = Etternavn;
            this.Mellomnavn = Mellomnavn;
            this.Fornavn = Fornavn;
            this.Adresse = Adresse;
            this.Postnr = Postnr;
            this.Poststed = Poststed;
            this.Kommune = Kommune;
            this.Stilling = Stilling;
            this.Sivilstatus = Sivilstatus;
            this.Paarorende1_Fodselsdato = Paarorende1_Fodselsdato;
            this.Paarorende1_Personnr = Paarorende1_Personnr;
            this.Paarorende1_Etternavn = Paarorende1_Etternavn;
            this.Paarorende1_Mellomnavn = Paarorende1_Mellomnavn;
            this.Paarorende1_Fornavn = Paarorende1_Fornavn;
            this.Paarorende1_Adresse = Paarorende1_Adresse;
            this.Paarorende1_Postnr = Paarorende1_Postnr;
            this.Paarorende1_Poststed = Paarorende1_Poststed;
            this.Paarorende1_Relasjon = Paarorende1_Relasjon;
            this.Paarorende1_Telefon = Paarorende1_Telefon;
            this.Paarorende2_Fodselsdato = Paarorende2_Fodselsdato;
            this.Paarorende2_Personnr = Paarorende2_Personnr;
            this.Paarorende2_Etternavn = Paarorende2_Etternavn;
            this.Paarorende2_Mellomnavn = Paarorende2_Mellomnavn;
            this.Paarorende2_Fornavn = Paarorende2_Fornavn;
            this.Paarorende2_Adresse = Paarorende2_Adresse;
            this.Paarorende2_Postnr = Paarorende2_Postnr;
            this.Paarorende2_Poststed = Paarorende2_Poststed;
            this.Paarorende2_Relasjon = Paarorende2_Relasjon;
            this.Paarorende2_Telefon = Paarorende2_Telefon;
            // The final assignment matches the final parameter and Order 47. A member added to the
            // contract must be added in three places: the field, this parameter list, and this
            // assignment list.
            this.Signatur = Signatur;
        }
    }
    
    /// <summary>
    /// Response message for the "UploadRecordResponse" wrapper in namespace "Gravsync". When a
    /// reply arrives, WCF reads its two body elements into the fields below in Order sequence.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UploadRecordResponse", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class UploadRecordResponse {
        
        /// <summary>
        /// Order 0 holds the bool outcome. When the element is absent the field defaults to false,
        /// so a false value by itself does not show whether the service sent one.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public bool UploadRecordResult;
        
        /// <summary>
        /// Order 1 is a string read from the reply after the result flag. It stays null if the
        /// reply carries no such element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=1)]
        public string QueId;
        
        /// <summary>
        /// Leaves UploadRecordResult false and QueId null until the fields are set.
        /// </summary>
        public UploadRecordResponse() {
        }
        
        /// <summary>
        /// Sets both response fields in their Order sequence, result first and QueId second.
        /// </summary>
        public UploadRecordResponse(bool UploadRecordResult, string QueId) {
            this.UploadRecordResult = UploadRecordResult;
            this.QueId = QueId;
        }
    }

    /// <summary>
    /// Request message for the "UploadRecordExtendedNewSSO" wrapper. Orders 0 to 47 repeat
    /// UploadRecordRequest member for member, with the same names, types and numbers. Two extra
    /// members follow at Orders 48 and 49. Changing a shared member in one request class without
    /// the other makes the two wire formats drift apart.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UploadRecordExtendedNewSSO", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class UploadRecordExtendedNewSSORequest {
        
        /// <summary>
        /// Carried in the SOAP header exactly as in UploadRecordRequest, outside the
        /// "UploadRecordExtendedNewSSO" wrapper element and outside the body Order sequence.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="Gravsync")]
        public Authentication Authentication;
        
        /// <summary>
        /// Order 0 again opens the body. Because it matches UploadRecordRequest, the same field
        /// values produce the same first 48 elements under a different wrapper name.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public string UpdateQueId;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=1)]
        public string sFromSoknId;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=2)]
        public System.DateTime Dodsdato;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=3)]
        public System.DateTime BegravelsesDato;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=4)]
        public System.DateTime Jordfesting;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=5)]
        public string DodsSted;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=6)]
        public string Kirkegaard;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=7)]
        public string Begravet_Prestegjeld;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=8)]
        public string Begravet_Sokn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=9)]
        public string DodSokn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=10)]
        public string BegravelsesKirke;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=11)]
        public string Dodsaarsak;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=12)]
        public string DoktorTilkalt;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=13)]
        public string Dodsfall_Rapportert;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=14)]
        public string Kommentar;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=15)]
        public System.DateTime Fodselsdato;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=16)]
        public string Personnr;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=17)]
        public string Fodselssted;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=18)]
        public string Etternavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=19)]
        public string Mellomnavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=20)]
        public string Fornavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=21)]
        public string Adresse;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=22)]
        public string Postnr;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=23)]
        public string Poststed;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=24)]
        public string Kommune;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=25)]
        public string Stilling;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=26)]
        public string Sivilstatus;
        
        /// <summary>
        /// The first ten-member block (Orders 27 to 36) and the second (Orders 37 to 46) sit at the
        /// same positions as in UploadRecordRequest.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=27)]
        public System.DateTime Paarorende1_Fodselsdato;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=28)]
        public string Paarorende1_Personnr;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=29)]
        public string Paarorende1_Etternavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=30)]
        public string Paarorende1_Mellomnavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=31)]
        public string Paarorende1_Fornavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=32)]
        public string Paarorende1_Adresse;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=33)]
        public string Paarorende1_Postnr;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=34)]
        public string Paarorende1_Poststed;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=35)]
        public string Paarorende1_Relasjon;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=36)]
        public string Paarorende1_Telefon;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=37)]
        public System.DateTime Paarorende2_Fodselsdato;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=38)]
        public string Paarorende2_Personnr;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=39)]
        public string Paarorende2_Etternavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=40)]
        public string Paarorende2_Mellomnavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=41)]
        public string Paarorende2_Fornavn;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=42)]
        public string Paarorende2_Adresse;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=43)]
        public string Paarorende2_Postnr;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=44)]
        public string Paarorende2_Poststed;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=45)]
        public string Paarorende2_Relasjon;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=46)]
        public string Paarorende2_Telefon;
        
        /// <summary>
        /// Order 47 is the last member shared with UploadRecordRequest. The members that follow
        /// exist only in this extended request.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=47)]
        public string Signatur;
        
        /// <summary>
        /// Order 48 is a string, unlike the DateTime members earlier in the body, so it carries
        /// whatever text the caller supplies and is null when unset.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=48)]
        public string Begravelsestid;
        
        /// <summary>
        /// Order 49 is the final body element. As a bool value type it is always serialized and
        /// defaults to false when not assigned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=49)]
        public bool Nullfoert;
        
        /// <summary>
        /// Leaves all 51 fields at their defaults: null strings and header, DateTime.MinValue
        /// dates, and a false Nullfoert.
        /// </summary>
        public UploadRecordExtendedNewSSORequest() {
        }
        
        /// <summary>
        /// Takes 51 parameters: Authentication, the 48 shared body members in Order 0 to 47, then
        /// Begravelsestid and Nullfoert. Code built for the UploadRecordRequest constructor needs
        /// only these two trailing arguments appended.
        /// </summary>
        public UploadRecordExtendedNewSSORequest(
                    Authentication Authentication, 
                    string UpdateQueId, 
                    string sFromSoknId, 
                    System.DateTime Dodsdato, 
                    System.DateTime BegravelsesDato, 
                    System.DateTime Jordfesting, 
                    string DodsSted, 
                    string Kirkegaard, 
                    string Begravet_Prestegjeld, 
                    string Begravet_Sokn, 
                    string DodSokn, 
                    string BegravelsesKirke, 
                    string Dodsaarsak, 
                    string DoktorTilkalt, 
                    string Dodsfall_Rapportert, 
                    string Kommentar, 
                    System.DateTime Fodselsdato, 
                    string Personnr, 
                    string Fodselssted, 
                    string Etternavn, 
                    string Mellomnavn, 
                    string Fornavn, 
                    string Adresse, 
                    string Postnr, 
                    string Poststed, 
                    string Kommune, 
                    string Stilling, 
                    string Sivilstatus, 
                    System.DateTime Paarorende1_Fodselsdato, 
                    string Paarorende1_Personnr, 
                    string Paarorende1_Etternavn, 
                    string Paarorende1_Mellomnavn, 
                    string Paarorende1_Fornavn, 
                    string Paarorende1_Adresse, 
                    string Paarorende1_Postnr, 
                    string Paarorende1_Poststed, 
                    string Paarorende1_Relasjon, 
                    string Paarorende1_Telefon, 
                    System.DateTime Paarorende2_Fodselsdato, 
                    string Paarorende2_Personnr, 
                    string Paarorende2_Etternavn, 
                    string Paarorende2_Mellomnavn, 
                    string Paarorende2_Fornavn, 
                    string Paarorende2_Adresse, 
                    string Paarorende2_Postnr, 
                    string Paarorende2_Poststed, 
                    string Paarorende2_Relasjon, 
                    string Paarorende2_Telefon, 
                    string Signatur, 
                    string Begravelsestid, 
                    bool Nullfoert) {
            // The assignments follow the parameter sequence one for one, copying each value
            // unchanged into the field of the same name.
            this.Authentication = Authentication;
            this.UpdateQueId = UpdateQueId;
            this.sFromSoknId = sFromSoknId;
            this.Dodsdato = Dodsdato;
            this.BegravelsesDato = BegravelsesDato;
            this.Jordfesting = Jordfesting;
            this.DodsSted = DodsSted;
            this.Kirkegaard = Kirkegaard;
            this.Begravet_Prestegjeld = Begravet_Prestegjeld;
            this.Begravet_Sokn = Begravet_Sokn;
            this.DodSokn = DodSokn;
            this.BegravelsesKirke = BegravelsesKirke;
            this.Dodsaarsak = Dodsaarsak;
            this.DoktorTilkalt = DoktorTilkalt;
            this.Dodsfall_Rapportert = Dodsfall_Rapportert;
            this.Kommentar = Kommentar;
            this.Fodselsdato = Fodselsdato;
            this.Personnr = Personnr;
            this.Fodselssted = Fodselssted;
            this.Etternavn = Etternavn;
            this.Mellomnavn = Mellomnavn;
            this.Fornavn = Fornavn;
            this.Adresse = Adresse;
            this.Postnr = Postnr;
            this.Poststed = Poststed;
            this.Kommune = Kommune;
            this.Stilling = Stilling;
            this.Sivilstatus = Sivilstatus;
            this.Paarorende1_Fodselsdato = Paarorende1_Fodselsdato;
            this.Paarorende1_Personnr = Paarorende1_Personnr;
            this.Paarorende1_Etternavn = Paarorende1_Etternavn;
            this.Paarorende1_Mellomnavn = Paarorende1_Mellomnavn;
            this.Paarorende1_Fornavn = Paarorende1_Fornavn;
            this.Paarorende1_Adresse = Paarorende1_Adresse;
            this.Paarorende1_Postnr = Paarorende1_Postnr;
            this.Paarorende1_Poststed = Paarorende1_Poststed;
            this.Paarorende1_Relasjon = Paarorende1_Relasjon;
            this.Paarorende1_Telefon = Paarorende1_Telefon;
            this.Paarorende2_Fodselsdato = Paarorende2_Fodselsdato;
            this.Paarorende2_Personnr = Paarorende2_Personnr;
            this.Paarorende2_Etternavn = Paarorende2_Etternavn;
            this.Paarorende2_Mellomnavn = Paarorende2_Mellomnavn;
            this.Paarorende2_Fornavn = Paarorende2_Fornavn;
            this.Paarorende2_Adresse = Paarorende2_Adresse;
            this.Paarorende2_Postnr = Paarorende2_Postnr;
            this.Paarorende2_Poststed = Paarorende2_Poststed;
            this.Paarorende2_Relasjon = Paarorende2_Relasjon;
            this.Paarorende2_Telefon = Paarorende2_Telefon;
            // Signatur, Begravelsestid and Nullfoert are assigned last, matching Orders 47, 48 and
            // 49.
            this.Signatur = Signatur;
            this.Begravelsestid = Begravelsestid;
            this.Nullfoert = Nullfoert;
        }
    }
    
    /// <summary>
    /// Response message for the "UploadRecordExtendedNewSSOResponse" wrapper. It has the same
    /// two-member shape as UploadRecordResponse, but its result field has a different name, and
    /// that name becomes a different XML element name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UploadRecordExtendedNewSSOResponse", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class UploadRecordExtendedNewSSOResponse {
        
        /// <summary>
        /// Order 0 holds the bool outcome for the extended upload. It defaults to false when the
        /// element is absent or the field is never set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public bool UploadRecordExtendedNewSSOResult;
        
        /// <summary>
        /// Order 1 is the string returned after the result flag, read the same way as QueId in
        /// UploadRecordResponse.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=1)]
        public string QueId;
        
        /// <summary>
        /// Leaves the result false and QueId null until WCF or a caller fills them.
        /// </summary>
        public UploadRecordExtendedNewSSOResponse() {
        }
        
        /// <summary>
        /// Sets the result and QueId in their Order sequence, with no checks on either value.
        /// </summary>
        public UploadRecordExtendedNewSSOResponse(bool UploadRecordExtendedNewSSOResult, string QueId) {
            this.UploadRecordExtendedNewSSOResult = UploadRecordExtendedNewSSOResult;
            this.QueId = QueId;
        }
    }
}
