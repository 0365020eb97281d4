/*
 * Drives GravSync with the user and password from the command line, working on the first sokn the
 * user is authorized for. It uploads two burial records there, one nearly complete and one sparse
 * that sets funeralTime and zToZero, and keeps the ids the uploads return. Each record is read
 * back by its id and compared property by property with what was sent. The first record is then
 * removed and the queue printed again, and an unknown id shows how a missing record is reported.
 */
using System;
using System.Linq;
using JalriRen;
using JalriRen.DTO;

namespace JalriRenExample
{
    // Does the COM host's part: creates GravSync and calls it. Arguments: [user] [password].
    static class Program
    {
        static void Main(string[] args)
        {
            string user = args.Length > 0 ? args[0] : "kirketjener";
            string password = args.Length > 1 ? args[1] : "hemmelig";
            GravSync grav = new GravSync();

            SoknDTO[] sokn = grav.GetAuthorizedSokn(user, password);
            foreach (SoknDTO s in sokn)
                Console.WriteLine("Sokn {0}: {1}", s.SoknId, s.SoknName);
            // Indexing the first element throws if the user is authorized for no sokn at all.
            string soknId = sokn[0].SoknId;

            BurialDataDTO first = new BurialDataDTO
            {
                deathdate = new DateTime(2024, 3, 1), burialdate = new DateTime(2024, 3, 8), jordfesting = new DateTime(2024, 3, 8),
                deathplace = "Lia sykehjem", churchyard = "Lia kirkegård", pgjeld = "Lia", sokn = sokn[0].SoknName, deathSokn = sokn[0].SoknName,
                burriedChurch = "Lia kirke", deathCase = "Alderdom", doctorCalled = "Ja", deathReported = "Ja", comment = "Kiste",
                birthDate = new DateTime(1931, 7, 14), socialNo = "14073112345", birthPlace = "Ålesund", lastname = "Lie", firstname = "Ingrid",
                address = "Kirkeveien 2", zip = "2850", city = "Lena", kommune = "Østre Toten", occupation = "Lærer", civStatus = "Enke",
                rel1_Birthdate = new DateTime(1958, 2, 2), rel1_socialNo = "02025812345", rel1_lastname = "Lie", rel1_firstname = "Kari",
                rel1_address = "Storgata 5", rel1_zip = "2815", rel1_city = "Gjøvik", rel1_relation = "Datter", rel1_phone = "91234567",
                rel2_Birthdate = new DateTime(1961, 9, 9), rel2_socialNo = "09096112345", rel2_lastname = "Lie", rel2_middlename = "Olav",
                rel2_firstname = "Per", rel2_address = "Fjordveien 1", rel2_zip = "6002", rel2_city = "Ålesund", rel2_relation = "Sønn", rel2_phone = "92345678",
                sign = "KT",
            };
            BurialDataDTO second = new BurialDataDTO
            {
                deathdate = new DateTime(2024, 4, 2), burialdate = new DateTime(2024, 4, 10), churchyard = "Lia kirkegård", sokn = sokn[0].SoknName,
                birthDate = new DateTime(1940, 1, 20), socialNo = "20014012345", lastname = "Berg", firstname = "Jon", sign = "KT",
                funeralTime = "12:30", zToZero = true,
            };
            // The returned string is the record's queue id, which GetRecordExtended and
            // RemoveFromQue take below together with the sokn id.
            string firstId = grav.UploadRecordExtended(user, password, soknId, first);
            string secondId = grav.UploadRecordExtended(user, password, soknId, second);
            Console.WriteLine("Lastet opp: {0} og {1}", firstId, secondId);
            // CheckQue takes only the sokn id and no credentials.
            Console.WriteLine("Kø for sokn {0}: {1}", soknId, string.Join(", ", grav.CheckQue(soknId)));

            foreach (var sent in new[] { Tuple.Create(firstId, first), Tuple.Create(secondId, second) })
            {
                BurialDataDTO back = grav.GetRecordExtended(user, password, sent.Item1, soknId);
                // Every public property of the record read back is compared with the one sent.
                // object.Equals compares boxed DateTime and bool values by value. uploadDate is
                // left out because neither record sent sets it.
                string[] differ = typeof(BurialDataDTO).GetProperties().Where(p => p.Name != "uploadDate" && !Equals(p.GetValue(back), p.GetValue(sent.Item2)))
                    .Select(p => p.Name).ToArray();
                Console.WriteLine("Hentet {0}: finnes {1}, {2} {3}, gravferd kl. {4}, nullført {5}, lastet opp {6}; felt som avviker: {7}", sent.Item1, back.Exists,
                    back.firstname, back.lastname, back.funeralTime, back.zToZero, back.uploadDate, differ.Length == 0 ? "ingen" : string.Join(", ", differ));
            }

            // The result of RemoveFromQue is printed as returned, and the CheckQue after it shows
            // the queue once the first id is gone.
            Console.WriteLine("Fjernet {0}: {1}", firstId, grav.RemoveFromQue(user, password, firstId, soknId));
            Console.WriteLine("Kø for sokn {0}: {1}", soknId, string.Join(", ", grav.CheckQue(soknId)));
            // A fresh Guid matches no uploaded id, so the Exists printed here shows how a lookup
            // of an id not in the queue is reported.
            Console.WriteLine("Ukjent kø-id finnes: {0}", grav.GetRecordExtended(user, password, Guid.NewGuid().ToString(), soknId).Exists);
        }
    }
}
