using System;
using System.Linq;
using ChurchBookActiveX;
using ChurchBookActiveX.com.welnolio.wsu;
using Xunit;

namespace Security.Tests.ChurchBook
{
    /// <summary>ActiveX_ChurchBook as the COM host calls it, against the stand-ins; each test uses its own numbers.</summary>
    [Collection("StandIns")]
    public class ChurchBookTests
    {
        const string User = StandInFixture.User, Password = StandInFixture.Password;
        static readonly DateTime Day = new DateTime(2024, 5, 12);
        /// <summary>
        /// One Random is shared by all test instances, and Number locks on it because Random is not
        /// safe for use from several threads at once.
        /// </summary>
        static readonly Random random = new Random();
        readonly ActiveX_ChurchBook book = new ActiveX_ChurchBook();
        /// <summary>
        /// xUnit creates a new instance for each test, so these initializers run again per test and
        /// each test gets its own registrar and organisation number. org is a nine-digit number
        /// from 800000000 to 999999998, since the upper bound of Next is exclusive.
        /// </summary>
        readonly string registrar = Number();
        readonly int org = random.Next(800000000, 999999999);

        static string Number()
        {
            // Joins two draws into an eleven-digit string: a six-digit part from 100000 to 999998
            // and a five-digit part from 10000 to 99998. For example, 123456 and 54321 give
            // 12345654321. The empty string makes + concatenate the two numbers instead of adding
            // them.
            lock (random)
                return random.Next(100000, 999999) + "" + random.Next(10000, 99999);
        }

        static B_Person Person()
        {
            // Every person has the same first and last name, so only the number tells them apart.
            return new B_Person { PersonNumber = Number(), FirstName = "Ola", Lastname = "Nordmann" };
        }

        [Fact]
        public void AddressLookupAnswersTheEChurchBookAddress()
        {
            string error;
            Assert.Equal("http://127.0.0.1:" + StandInFixture.Port + "/EChurchBookV4/", new Service().GetServerAddress("EChurchBookServiceV4", out error));
        }

        [Fact]
        public void BaptismWithGodParents()
        {
            B_Baptism baptism = new B_Baptism { BaptismDate = Day, BaptizedPerson = Person(), registeredpersonNumber = registrar,
                registrationparishOrganizationNumber = org, parent1FirstName = "Kari", parent2FirstName = "Per" };
            B_Person[] godParents = { Person(), Person() };
            // Both arguments go by ref, so the lines below read the baptized person's number from
            // whatever PostBaptism leaves in baptism.
            book.PostBaptism(ref baptism, ref godParents, User, Password);
            Assert.Contains(book.GetAllBaptisms(User, Password), b => b.BaptizedPerson.PersonNumber == baptism.BaptizedPerson.PersonNumber);
            // The record is found by person number, registrar and parish number together. It must
            // give back the parents' first names and the godparents in the order they were posted,
            // because Assert.Equal compares the two sequences in order.
            B_Baptism got = book.GetBaptism(baptism.BaptizedPerson.PersonNumber, registrar, org, User, Password);
            Assert.Equal(new[] { "Kari", "Per" }, new[] { got.parent1FirstName, got.parent2FirstName });
            Assert.Equal(godParents.Select(p => p.PersonNumber), got.GodParents.Select(p => p.PersonNumber));
        }

        [Fact]
        public void Burial()
        {
            B_Person person = Person();
            // This test and the similar ones after it check one record type from end to end. The
            // list of all records must contain the posted person, and the single lookup must
            // return the posted date unchanged.
            book.PostBurial(new Burial { BurialDate = Day, BuriedPerson = person, registeredpersonNumber = registrar, registrationparishOrganizationNumber = org }, User, Password);
            Assert.Contains(book.GetAllBurials(User, Password), b => b.BuriedPerson.PersonNumber == person.PersonNumber);
            Assert.Equal(Day, book.GetBurial(person.PersonNumber, registrar, org, User, Password).BurialDate);
        }

        [Fact]
        public void Confirmation()
        {
            B_Person person = Person();
            // Same pattern for confirmations: list membership by person number, then the date
            // through the single lookup.
            book.PostConfirmation(new Confirmation { ConfirmationDate = Day, ConfirmedPerson = person, registeredpersonNumber = registrar, registrationparishOrganizationNumber = org }, User, Password);
            Assert.Contains(book.GetAllConfirmations(User, Password), c => c.ConfirmedPerson.PersonNumber == person.PersonNumber);
            Assert.Equal(Day, book.GetConfirmation(person.PersonNumber, registrar, org, User, Password).ConfirmationDate);
        }

        [Fact]
        public void Matrimony()
        {
            B_Person person = Person();
            book.PostMatrimony(new Matrimony { MatrimonyDate = Day, MarriedPerson = person, registeredpersonNumber = registrar, registrationparishOrganizationNumber = org }, User, Password);
            Assert.Contains(book.GetAllMatrimonies(User, Password), m => m.MarriedPerson.PersonNumber == person.PersonNumber);
            Assert.Equal(Day, book.GetMatrimony(person.PersonNumber, registrar, org, User, Password).MatrimonyDate);
        }

        [Fact]
        public void MembershipApplication()
        {
            B_Person person = Person();
            // Same pattern for membership applications, matched on the applicant's number.
            book.PostMembershipApplication(new MembershipApplication { ApplicationDate = Day, ApplicantPerson = person, registeredpersonNumber = registrar, registrationparishOrganizationNumber = org }, User, Password);
            Assert.Contains(book.GetAllMembershipApplications(User, Password), m => m.ApplicantPerson.PersonNumber == person.PersonNumber);
            Assert.Equal(Day, book.GetMembershipApplication(person.PersonNumber, registrar, org, User, Password).ApplicationDate);
        }

        [Fact]
        public void Deregistration()
        {
            B_Person person = Person();
            book.PostDeregistration(new Deregistration { DeregistrationDate = Day, DeregisteredPerson = person, registeredpersonNumber = registrar, registrationparishOrganizationNumber = org }, User, Password);
            Assert.Contains(book.GetAllDeregistrations(User, Password), d => d.DeregisteredPerson.PersonNumber == person.PersonNumber);
            Assert.Equal(Day, book.GetDeregistration(person.PersonNumber, registrar, org, User, Password).DeregistrationDate);
        }

        [Fact]
        public void TransactionQueries()
        {
            // Each record carries a new transaction id. No event date is set, since only the
            // transaction fields are checked here.
            B_Baptism baptism = new B_Baptism { transactionID = Guid.NewGuid().ToString(), BaptizedPerson = Person(), registeredpersonNumber = registrar, registrationparishOrganizationNumber = org };
            B_Person[] none = new B_Person[0];
            book.PostBaptism(ref baptism, ref none, User, Password);
            Burial burial = new Burial { transactionID = Guid.NewGuid().ToString(), BuriedPerson = Person(), registeredpersonNumber = registrar, registrationparishOrganizationNumber = org };
            book.PostBurial(burial, User, Password);
            string[] both = { baptism.transactionID, burial.transactionID };
            // ids keeps only this test's two ids, in the order the service returned them. That
            // drops transactions of other tests, and it makes each Assert.Equal below also check
            // that the baptism comes before the burial.
            Func<Transaction[], string[]> ids = ts => ts.Select(t => t.transactionID).Where(both.Contains).ToArray();

            Assert.Equal(both, ids(book.GetTransactionsByRegOrgNum(org.ToString(), User, Password)));
            Assert.Equal(both, ids(book.GetTransactionsByRegPersonNum(registrar, User, Password)));
            Assert.Equal(both, ids(book.GetTransactionsByID(ref both, User, Password)));
            // Both posts are expected to carry status code 201. So the filter on 201 finds both,
            // while the same organisation with 500 finds nothing.
            Assert.Equal(both, ids(book.GetTransactionsByStatusCode("201", User, Password)));
            Assert.Equal(both, ids(book.GetTransactionsByRegOrgandStatusCode(org.ToString(), "201", User, Password)));
            Assert.Empty(book.GetTransactionsByRegOrgandStatusCode(org.ToString(), "500", User, Password));
            // The event-type filter and the subject-person filter must each single out exactly one
            // of the two records.
            Assert.Equal(new[] { burial.transactionID }, ids(book.GetTransactionsByEventType("burial", User, Password)));
            Assert.Equal(new[] { baptism.transactionID }, ids(book.GetTransactionsByRegOrgandEventType(org.ToString(), "baptism", User, Password)));
            Assert.Equal(new[] { burial.transactionID }, ids(book.GetTransactionsBySubjectPersonNumber(burial.BuriedPerson.PersonNumber, User, Password)));
        }

        [Fact]
        public void WrongPasswordAndUnknownRecordEndInStatusCodeExceptions()
        {
            // Assert.Throws requires exactly the type Exception, not a subtype. The HTTP status
            // shows up as a prefix of the message. A wrong password is enough to fail here, so the
            // burial carries only a person.
            Exception wrong = Assert.Throws<Exception>(() => book.PostBurial(new Burial { BuriedPerson = Person() }, User, Password + "x"));
            Assert.StartsWith("StatusCode:Unauthorized", wrong.Message);
            // A freshly drawn person number was never posted, so the lookup must end in NotFound.
            Exception unknown = Assert.Throws<Exception>(() => book.GetBurial(Number(), registrar, org, User, Password));
            Assert.StartsWith("StatusCode:NotFound", unknown.Message);
        }
    }
}
