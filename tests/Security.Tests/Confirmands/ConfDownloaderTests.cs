using System;
using System.Data;
using System.Linq;
using ConfDownloader;
using ConfDownloader.WSConf;
using Xunit;

namespace Security.Tests.Confirmands
{
    [Collection("StandIns")]
    public class ConfDownloaderTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with a database of its
        /// own.
        /// </summary>
        readonly string db = TestDatabase.Create();
        // Each test uses its own sokn, so the stand-in's queues don't meet.
        readonly string sokn = Guid.NewGuid().ToString("N").Substring(0, 8);

        // User 7 keeps church book 1, tied to the sokn; user 8 church book 2, without a sokn; user 9 has no church book.
        public ConfDownloaderTests()
        {
            TestDatabase.Execute(db, "INSERT INTO tbLaMChurchBooks (Id, Kirkeboknavn) VALUES (1, 'Domkirken'), (2, 'Uten sokn')");
            // In tbSettings the first value is the user for CurrentKID and the church book for
            // GravSyncSoknId. Users 7 and 8 point at books 1 and 2, and book 1 gets this test's
            // sokn, passed as a parameter.
            TestDatabase.Execute(db, "INSERT INTO tbSettings VALUES (7, 'CurrentKID', '1'), (8, 'CurrentKID', '2'), (1, 'GravSyncSoknId', @p0)", sokn);
        }

        PrirariaStore Store(int userId)
        {
            var store = new PrirariaStore("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db, userId);
            // The pre-check fills KirkebokId, Kirkeboknavn and SokneId. Its result is ignored
            // here, and tests that need the result call it again.
            store.RunPreCheck();
            return store;
        }

        // As fMain joins them: the store's sokn and the user's SSO id to the downloader.
        static Downloader For(PrirariaStore store)
        {
            return new Downloader { SSOId = Guid.NewGuid(), SokneId = store.SokneId };
        }

        static Contact Person(string firstname, Gender gender)
        {
            // SocialNo starts with the length of the first name, so Per gives 30107512345 and Kari
            // gives 40107512345. Relatives whose names have the same length share a number.
            return new Contact { Firstname = firstname, Lastname = "Nordmann", SocialNo = firstname.Length + "0107512345", Gender = gender };
        }

        static ConfCandidate Candidate(string firstname, Contact relative1, Contact relative2 = null)
        {
            return new ConfCandidate { Firstname = firstname, Lastname = "Nordmann", ConfDate = new DateTime(2024, 5, 12), ConfChurch = "Domkirken", Relative1 = relative1, Relative2 = relative2 };
        }

        // Fills the stand-in's queue through the proxy.
        static void Register(string soknId, ConfCandidate candidate)
        {
            new WSConfirmation().RegisterConfirmationCandidate("", StandInFixture.User, StandInFixture.Password, soknId, candidate);
        }

        [Fact]
        public void Start_FindsTheUsersChurchBookAndSokn()
        {
            PrirariaStore store = Store(7);
            // User 7's CurrentKID is 1, which names Domkirken, and book 1 holds this test's sokn
            // setting.
            Assert.Equal(1, store.KirkebokId);
            Assert.Equal("Domkirken", store.Kirkeboknavn);
            Assert.Equal(sokn, store.SokneId);
        }

        [Fact]
        public void Fetch_ListsTheSoknsCandidatesWithRelatives()
        {
            Register(sokn, Candidate("Ola", Person("Per", Gender.genMale), Person("Kari", Gender.genFemale)));
            Register(sokn, Candidate("Ingrid", Person("Anne", Gender.genFemale)));
            // This candidate sits under another sokn and must not be counted, so the fetch gives
            // 2, not 3.
            Register(sokn + "x", Candidate("Annen", Person("Nils", Gender.genMale)));
            Downloader downloader = For(Store(7));

            Assert.Equal(2, downloader.GetConfirmandsFromWeb());
            ConfCandidate ingrid = downloader.Candidates.Single(c => c.ConfirmationCandidate.Firstname == "Ingrid").ConfirmationCandidate;
            Assert.Equal(Gender.genFemale, ingrid.Relative1.Gender);
            // Ingrid was registered with one relative. The missing second relative must come back
            // as null, not as an empty contact.
            Assert.Null(ingrid.Relative2);
            // The fetch also records the time it last checked.
            Assert.NotEqual(DateTime.MinValue, downloader.LastCheckDate);
        }

        [Fact]
        public void Transfer_WritesTheCandidatesAndTakesThemOffTheQueue()
        {
            Register(sokn, Candidate("Ola", Person("Per", Gender.genMale), Person("Kari", Gender.genFemale)));
            Register(sokn, Candidate("Ingrid", Person("Anne", Gender.genFemale)));
            PrirariaStore store = Store(7);
            Downloader downloader = For(store);
            downloader.GetConfirmandsFromWeb();

            foreach (CandidateQue queItem in downloader.Candidates)
                Assert.True(store.SaveItem(queItem) && downloader.UpdateQueStatus(queItem, QueStatus.qsTransferred));

            DataTable rows = TestDatabase.Query(db, "SELECT Forename, DForename, MForename, KID, Status, Confdate FROM tbLaMConfirmed ORDER BY Forename");
            // Rows are sorted by first name. Ingrid's only relative, Anne, is female and goes to
            // the mother column, so her father column joins as empty. KID is book 1, and the
            // status column must hold 10.
            Assert.Equal(new[] { "Ingrid||Anne|1|10", "Ola|Per|Kari|1|10" },
                rows.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Take(5))));
            Assert.Equal(new DateTime(2024, 5, 12), rows.Rows[0]["Confdate"]);
            // Items marked as transferred are no longer handed out, so a second fetch finds none.
            Assert.Equal(0, downloader.GetConfirmandsFromWeb());
        }

        [Fact]
        public void SaveItem_InsertsOnceAndUpdatesByRemoteId()
        {
            PrirariaStore store = Store(7);
            var queItem = new CandidateQue { Id = Guid.NewGuid(), ConfirmationCandidate = Candidate("Ola", null) };
            Assert.True(store.SaveItem(queItem));
            queItem.ConfirmationCandidate.Firstname = "Ole";
            // The second save of the same queue item changes the existing row, found by RemoteId,
            // instead of adding a new one.
            Assert.True(store.SaveItem(queItem));

            DataTable rows = TestDatabase.Query(db, "SELECT Forename, RemoteId FROM tbLaMConfirmed");
            Assert.Single(rows.Rows);
            Assert.Equal("Ole", rows.Rows[0]["Forename"]);
            Assert.Equal(queItem.Id, rows.Rows[0]["RemoteId"]);
        }

        [Fact]
        public void SaveItem_PlacesFatherAndMotherByGenderNotOrder()
        {
            PrirariaStore store = Store(7);
            // The mother is given as the first relative. The store must still put Per in the
            // father columns and Kari in the mother columns, with SocialNo 30107512345 and
            // 40107512345.
            var queItem = new CandidateQue { Id = Guid.NewGuid(), ConfirmationCandidate = Candidate("Ola", Person("Kari", Gender.genFemale), Person("Per", Gender.genMale)) };
            Assert.True(store.SaveItem(queItem));

            DataRow row = TestDatabase.Query(db, "SELECT DForename, DSocialNo, MForename, MSocialNo FROM tbLaMConfirmed").Rows[0];
            Assert.Equal(new object[] { "Per", "30107512345", "Kari", "40107512345" }, row.ItemArray);
        }

        [Fact]
        public void WithoutCurrentKidOrSokn_PreCheckFailsAndNothingIsFetched()
        {
            PrirariaStore noBook = Store(9);
            // User 9 has no CurrentKID, so no church book is found and KirkebokId stays 0.
            Assert.False(noBook.RunPreCheck());
            Assert.Equal(0, noBook.KirkebokId);

            Register("", Candidate("Ola", null)); // what a fetch without a sokn would find
            PrirariaStore noSokn = Store(8);
            // User 8's book 2 has no GravSyncSoknId, so the pre-check fails and leaves SokneId
            // empty.
            Assert.False(noSokn.RunPreCheck());
            Assert.Equal("", noSokn.SokneId);
            Downloader downloader = For(noSokn);
            Assert.Equal(0, downloader.GetConfirmandsFromWeb());
            Assert.Null(downloader.Candidates);
        }
    }
}
