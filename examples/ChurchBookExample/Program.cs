/*
 * Drives ActiveX_ChurchBook through a full round trip under one user and password: it posts a
 * baptism with two godparents and a burial, both under the same registrar and parish organization
 * number, then reads every baptism and burial back. It then fetches the posted baptism by its keys
 * and lists transactions two ways, by organization number and by id. Last, it makes one call with
 * a wrong password and prints the error.
 */
using System;
using System.Linq;
using ChurchBookActiveX;

namespace ChurchBookExample
{
    // Does the COM host's part: creates ActiveX_ChurchBook and calls it. Arguments: [user] [password].
    static class Program
    {
        static void Main(string[] args)
        {
            // Both arguments are optional, so with only one argument the password falls back to
            // its default.
            string user = args.Length > 0 ? args[0] : "kirketjener";
            string password = args.Length > 1 ? args[1] : "hemmelig";
            const int parishOrg = 971234567;
            const string registrar = "01017012345";
            ActiveX_ChurchBook book = new ActiveX_ChurchBook();

            // Parents are flat fields on B_Baptism, while godparents travel in a separate array
            // passed next to it.
            B_Baptism baptism = new B_Baptism
            {
                BaptismDate = new DateTime(2024, 5, 12), CermonyPlace = "Kirken", LocationName = "Lia kirke", Sokn = "Lia", Parish = "Lia",
                Priest = "Kari Prest", Comment = "Dåp i høymessen", registeredpersonNumber = registrar, registrationparishOrganizationNumber = parishOrg,
                BaptizedPerson = new B_Person { PersonNumber = "01022412345", FirstName = "Ola", Lastname = "Nordmann" },
                parent1PersonNumber = "02029012345", parent1FirstName = "Kari", parent1Lastname = "Nordmann",
                parent2PersonNumber = "03038812345", parent2FirstName = "Per", parent2Middlename = "Olav", parent2Lastname = "Nordmann",
            };
            B_Person[] godParents =
            {
                new B_Person { PersonNumber = "04048512345", FirstName = "Anne", Lastname = "Hansen" },
                new B_Person { PersonNumber = "05058312345", FirstName = "Jon", Lastname = "Berg" },
            };
            // PostBaptism takes both the baptism and the godparent array by ref.
            book.PostBaptism(ref baptism, ref godParents, user, password);
            book.PostBurial(new Burial
            {
                BurialDate = new DateTime(2024, 6, 3), registeredpersonNumber = registrar, registrationparishOrganizationNumber = parishOrg,
                BuriedPerson = new B_Person { PersonNumber = "06063012345", FirstName = "Ingrid", Lastname = "Lie" },
            }, user, password);

            B_Baptism[] baptisms = book.GetAllBaptisms(user, password);
            Burial[] burials = book.GetAllBurials(user, password);
            foreach (B_Baptism b in baptisms)
                Console.WriteLine("Dåp {0:d}: {1} {2}, transaksjon {3}", b.BaptismDate, b.BaptizedPerson.FirstName, b.BaptizedPerson.Lastname, b.transactionID);
            foreach (Burial b in burials)
                Console.WriteLine("Gravferd {0:d}: {1} {2}, transaksjon {3}", b.BurialDate, b.BuriedPerson.FirstName, b.BuriedPerson.Lastname, b.transactionID);

            // The lookup uses the same three keys the baptism was posted with: the baptized
            // person's number, the registrar and the parish organization number. The result is
            // read for its GodParents, which were sent apart from the baptism.
            B_Baptism found = book.GetBaptism("01022412345", registrar, parishOrg, user, password);
            Console.WriteLine("Hentet dåp: {0} {1}, foreldre {2} og {3}, faddere: {4}", found.BaptizedPerson.FirstName, found.BaptizedPerson.Lastname,
                found.parent1FirstName, found.parent2FirstName, string.Join(", ", found.GodParents.Select(p => p.FirstName + " " + p.Lastname)));

            // This overload takes the organization number as a string, hence the ToString.
            foreach (Transaction t in book.GetTransactionsByRegOrgNum(parishOrg.ToString(), user, password))
                Console.WriteLine("Transaksjon for {0}: {1} {2} status {3}, person {4}", parishOrg, t.transactionID, t.eventType, t.statusCode, t.subjectperNum);
            // Last() throws on an empty list, so this relies on the posts above having left at
            // least one baptism and one burial.
            String[] ids = { baptisms.Last().transactionID, burials.Last().transactionID };
            foreach (Transaction t in book.GetTransactionsByID(ref ids, user, password))
                Console.WriteLine("Transaksjon etter id: {0} {1} status {2}", t.transactionID, t.eventType, t.statusCode);

            try
            {
                // The appended suffix makes the password wrong, and the exception is caught so
                // that its message is printed rather than ending the program.
                book.GetAllBaptisms(user, password + "-feil");
            }
            catch (Exception ex)
            {
                Console.WriteLine("Feil passord: " + ex.Message);
            }
        }
    }
}
