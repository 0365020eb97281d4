/*
 * Entry point called over COM. Every call creates the GravService client from the host's
 * configuration (the system.serviceModel client endpoint named ServiceSoap) and sends the user's
 * name and password in the Authentication header. A sokn list and a queue come back from the
 * service as comma-separated text; the sokn list as id:name pairs.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JalriRen.DTO;
using JalriRen.GravService;

namespace JalriRen
{
    /// <summary>
    /// AutoDual exposes the public methods to COM clients through a generated class interface with
    /// both early and late binding, and the fixed Guid is the class id that COM registration uses;
    /// the private helpers are not exposed.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("6ABC742D-DD03-4503-B89F-8385F757C271")]
    public class GravSync
    {
        /// <summary>
        /// The argument is the endpoint configuration name, and each public method disposes its own
        /// client in a using block, so no channel is shared between calls.
        /// </summary>
        ServiceSoapClient CreateClient()
        {
            return new ServiceSoapClient("ServiceSoap");
        }

        /// <summary>
        /// A new header object is built for every call, and both values pass through unchanged,
        /// nulls included.
        /// </summary>
        Authentication GetAuthentication(String username, String password)
        {
            return new Authentication { UserName = username, Password = password };
        }

        public SoknDTO[] GetAuthorizedSokn(String username, String password)
        {
            using (ServiceSoapClient client = CreateClient())
            {
                String sokn = client.GetAuthorizedSokn(GetAuthentication(username, password));
                // A null or empty reply gives an empty array rather than one entry with an empty
                // id.
                if (String.IsNullOrEmpty(sokn))
                    return new SoknDTO[0];
                // Each item splits on the first colon only: "12:Nord,7:a:b" gives ids 12 and 7
                // with names "Nord" and "a:b", an item without a colon such as "56" gets name "",
                // and an empty item from ",," gets an empty id.
                return sokn.Split(',').Select(s => s.Split(new[] { ':' }, 2))
                    .Select(s => new SoknDTO { SoknId = s[0], SoknName = s.Length > 1 ? s[1] : "" }).ToArray();
            }
        }

        /// <summary>
        /// Unlike the other operations, this one sends no credentials, only the sokn id.
        /// </summary>
        public String[] CheckQue(String soknId)
        {
            using (ServiceSoapClient client = CreateClient())
            {
                String queIds;
                // A false result or an empty id string both yield an empty array; otherwise "a,b"
                // gives ["a","b"] with no trimming of spaces.
                if (!client.CheckQue(out queIds, soknId) || String.IsNullOrEmpty(queIds))
                    return new String[0];
                return queIds.Split(',');
            }
        }

        public BurialDataDTO GetRecordExtended(String username, String password, String queId, String soknId)
        {
            using (ServiceSoapClient client = CreateClient())
            {
                // queId must be Guid text, since new Guid throws on null or a badly formed string
                // before any request is sent; the call goes through the contract interface with a
                // request built from the header, the queue guid and the sokn id.
                GetRecordExtendedResponse r = ((ServiceSoap)client).GetRecordExtended(
                    new GetRecordExtendedRequest(GetAuthentication(username, password), new Guid(queId), soknId));
                BurialDataDTO data = new BurialDataDTO();
                // Exists takes the operation's result flag, while every other field below is
                // copied whatever that flag is.
                data.Exists = r.GetRecordExtendedResult;
                data.deathdate = r.Dødsdato;
                data.burialdate = r.BegravelsesDato;
                data.jordfesting = r.Jordfesting;
                data.deathplace = r.DødsSted;
                data.churchyard = r.Kirkegård;
                data.pgjeld = r.Begravet_Prestegjeld;
                data.sokn = r.Begravet_Sokn;
                data.deathSokn = r.DødSokn;
                data.burriedChurch = r.BegravelsesKirke;
                data.deathCase = r.Dødsårsak;
                data.doctorCalled = r.DoktorTilkalt;
                data.deathReported = r.Dødsfall_Rapportert;
                data.comment = r.Kommentar;
                data.birthDate = r.Fødselsdato;
                data.socialNo = r.Personnr;
                data.birthPlace = r.Fødselssted;
                data.lastname = r.Etternavn;
                data.middlename = r.Mellomnavn;
                data.firstname = r.Fornavn;
                data.address = r.Adresse;
                data.zip = r.Postnr;
                data.city = r.Poststed;
                data.kommune = r.Kommune;
                data.occupation = r.Stilling;
                data.civStatus = r.Sivilstatus;
                data.rel1_Birthdate = r.Pårørende1_Fødselsdato;
                data.rel1_socialNo = r.Pårørende1_Personnr;
                data.rel1_lastname = r.Pårørende1_Etternavn;
                data.rel1_middlename = r.Pårørende1_Mellomnavn;
                data.rel1_firstname = r.Pårørende1_Fornavn;
                data.rel1_address = r.Pårørende1_Adresse;
                data.rel1_zip = r.Pårørende1_Postnr;
                data.rel1_city = r.Pårørende1_Poststed;
                data.rel1_relation = r.Pårørende1_Relasjon;
                data.rel1_phone = r.Pårørende1_Telefon;
                data.rel2_Birthdate = r.Pårørende2_Fødselsdato;
                data.rel2_socialNo = r.Pårørende2_Personnr;
                data.rel2_lastname = r.Pårørende2_Etternavn;
                data.rel2_middlename = r.Pårørende2_Mellomnavn;
                data.rel2_firstname = r.Pårørende2_Fornavn;
                data.rel2_address = r.Pårørende2_Adresse;
                data.rel2_zip = r.Pårørende2_Postnr;
                data.rel2_city = r.Pårørende2_Poststed;
                data.rel2_relation = r.Pårørende2_Relasjon;
                data.rel2_phone = r.Pårørende2_Telefon;
                // uploadDate is filled here but has no counterpart in UploadRecordExtended.
                data.uploadDate = r.UploadDate;
                data.sign = r.Signatur;
                data.zToZero = r.ZToZero;
                data.funeralTime = r.FuneralTime;
                return data;
            }
        }

        /// <summary>
        /// data must not be null, since its first field is read while building the request. The
        /// mapping mirrors GetRecordExtended, but some names differ by direction: funeralTime goes
        /// to Begravelsestid and zToZero to Nullfoert here, while they come back as FuneralTime and
        /// ZToZero.
        /// </summary>
        public String UploadRecordExtended(String username, String password, String soknId, BurialDataDTO data)
        {
            UploadRecordExtendedRequest r = new UploadRecordExtendedRequest();
            r.Authentication = GetAuthentication(username, password);
            // The request is always sent with an empty UpdateQueId.
            r.UpdateQueId = "";
            r.sFromSoknId = soknId;
            r.Dodsdato = data.deathdate;
            r.BegravelsesDato = data.burialdate;
            r.Jordfesting = data.jordfesting;
            r.DodsSted = data.deathplace;
            r.Kirkegaard = data.churchyard;
            r.Begravet_Prestegjeld = data.pgjeld;
            r.Begravet_Sokn = data.sokn;
            r.DodSokn = data.deathSokn;
            r.BegravelsesKirke = data.burriedChurch;
            r.Dodsaarsak = data.deathCase;
            r.DoktorTilkalt = data.doctorCalled;
            r.Dodsfall_Rapportert = data.deathReported;
            r.Kommentar = data.comment;
            r.Fodselsdato = data.birthDate;
            r.Personnr = data.socialNo;
            r.Fodselssted = data.birthPlace;
            r.Etternavn = data.lastname;
            r.Mellomnavn = data.middlename;
            r.Fornavn = data.firstname;
            r.Adresse = data.address;
            r.Postnr = data.zip;
            r.Poststed = data.city;
            r.Kommune = data.kommune;
            r.Stilling = data.occupation;
            r.Sivilstatus = data.civStatus;
            r.Paarorende1_Fodselsdato = data.rel1_Birthdate;
            r.Paarorende1_Personnr = data.rel1_socialNo;
            r.Paarorende1_Etternavn = data.rel1_lastname;
            r.Paarorende1_Mellomnavn = data.rel1_middlename;
            r.Paarorende1_Fornavn = data.rel1_firstname;
            r.Paarorende1_Adresse = data.rel1_address;
            r.Paarorende1_Postnr = data.rel1_zip;
            r.Paarorende1_Poststed = data.rel1_city;
            r.Paarorende1_Relasjon = data.rel1_relation;
            r.Paarorende1_Telefon = data.rel1_phone;
            r.Paarorende2_Fodselsdato = data.rel2_Birthdate;
            r.Paarorende2_Personnr = data.rel2_socialNo;
            r.Paarorende2_Etternavn = data.rel2_lastname;
            r.Paarorende2_Mellomnavn = data.rel2_middlename;
            r.Paarorende2_Fornavn = data.rel2_firstname;
            r.Paarorende2_Adresse = data.rel2_address;
            r.Paarorende2_Postnr = data.rel2_zip;
            r.Paarorende2_Poststed = data.rel2_city;
            r.Paarorende2_Relasjon = data.rel2_relation;
            r.Paarorende2_Telefon = data.rel2_phone;
            r.Signatur = data.sign;
            r.Begravelsestid = data.funeralTime;
            r.Nullfoert = data.zToZero;
            using (ServiceSoapClient client = CreateClient())
            {
                // The client is created only after the request is complete, and the response's
                // QueId is returned; service faults pass straight to the COM caller after the
                // client is disposed.
                return ((ServiceSoap)client).UploadRecordExtended(r).QueId;
            }
        }

        public bool RemoveFromQue(String username, String password, String queId, String soknId)
        {
            using (ServiceSoapClient client = CreateClient())
            {
                // queId follows the same Guid parsing rule as GetRecordExtended, and the service's
                // boolean answer is returned unchanged.
                return client.RemoveFromQue(GetAuthentication(username, password), new Guid(queId), soknId);
            }
        }
    }
}
