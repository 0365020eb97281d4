using System;
using System.Data;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalleLia;

namespace Security.Tests.DataProtection
{
    /// <summary>DataProtectionClient and the two windows' view models, on the database and receiving-service stand-ins.</summary>
    [Collection("StandIns")]
    public class DataProtectionClientTests
    {
        // Two church books, each in its own sokn; organisation numbers of this test alone pick out what the stand-in got.
        readonly string db = TestDatabase.Create();
        readonly string orgA = Guid.NewGuid().ToString("N").Substring(0, 9), orgB = Guid.NewGuid().ToString("N").Substring(0, 9);

        public DataProtectionClientTests()
        {
            TestDatabase.Execute(db, "INSERT INTO tbLamSokn (ID, OrganizationNumber, Name) VALUES (1, @p0, 'Nordre'), (2, @p1, 'Søndre')", orgA, orgB);
            TestDatabase.Execute(db, "INSERT INTO tbLaMChurchBooks (Id, Kirkeboknavn, SoknId) VALUES (1, 'Bok A', 1), (2, 'Bok B', 2)");
        }

        DataProtectionClient Init(bool sql)
        {
            var client = new DataProtectionClient();
            // The SQL Server string uses db as the catalog name, while the OLE DB string uses it
            // as the data source.
            client.Init(sql ? "Server=(local);Initial Catalog=" + db + ";Integrated Security=True"
                            : "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + db);
            return client;
        }

        static JToken[] Received(string operation, string key, string value)
        {
            string json = new WebClient().DownloadString(Settings.DataReceiverAddress + "/api/" + operation);
            return JArray.Parse(json).Where(p => (string)p[key] == value).ToArray();
        }

        object Book(int id, string column)
        {
            // Reads one column of one church book. Rows[0] throws when no book has that id.
            return TestDatabase.Query(db, "SELECT " + column + " FROM tbLaMChurchBooks WHERE Id = @p0", id).Rows[0][0];
        }

        [Fact]
        public void InitTellsSqlServerFromOleDbByTheProviderKey()
        {
            Init(false);
            Assert.False(Settings.IsSql);
            // IsSql follows the last Init, so it switches back and forth with the connection
            // string.
            Init(true);
            Assert.True(Settings.IsSql);
        }

        [Theory, InlineData(false), InlineData(true)]
        public void RegisterCustomerDataStoresTheCustomerIdOnceAndSendsBooksWithTheNewestVersion(bool sql)
        {
            // There are two version rows, and the posts must carry 4.2.7, the one with the higher
            // numbers and the later date.
            TestDatabase.Execute(db, "INSERT INTO tbSlsVersion (Major, Minor, Revision, Date) VALUES (4, 1, 0, @p0), (4, 2, 7, @p1)",
                new DateTime(2018, 1, 1), new DateTime(2019, 5, 1));
            var client = Init(sql);
            client.RegisterCustomerData();
            // RegisterCustomerData is called twice. Only one UniqueCustomerId row may be stored,
            // and both posts must carry that same id.
            client.RegisterCustomerData();

            DataTable stored = TestDatabase.Query(db, "SELECT Value FROM tbSystemSettings WHERE Name = 'UniqueCustomerId'");
            Assert.Equal(1, stored.Rows.Count);
            JToken[] posts = Received("UpdateTracking/PostCustomerInfo", "CustomerId", (string)stored.Rows[0][0]);
            Assert.Equal(2, posts.Length);
            Assert.All(posts, p => Assert.Equal("4.2.7", (string)p["Version"]));
            // The books are posted in Id order, each with its sokn's organisation number.
            Assert.Equal(new[] { "Bok A", "Bok B" }, posts[0]["ChurchBooks"].Select(b => (string)b["ChurchBookName"]));
            Assert.Equal(new[] { orgA, orgB }, posts[0]["ChurchBooks"].Select(b => (string)b["OrganizationNumber"]));
        }

        [Fact]
        public void RegisterCustomerDataStoresNoIdWhenTheServiceRefuses()
        {
            TestDatabase.Execute(db, "DELETE FROM tbLaMChurchBooks");
            Init(false).RegisterCustomerData();
            Assert.Equal(0, TestDatabase.Query(db, "SELECT * FROM tbSystemSettings").Rows.Count);
        }

        [Theory, InlineData(false), InlineData(true)]
        public void UploadBaptismDataPostsBaptismsAfterTheCutoffOfUntransferredBooksAndStoresTheAnswer(bool sql)
        {
            // Book 2 already has a transfer id, so only book 1 counts as not yet transferred.
            TestDatabase.Execute(db, "UPDATE tbLaMChurchBooks SET BaptismTransferId = @p0 WHERE Id = 2", Guid.NewGuid());
            TestDatabase.Execute(db, "INSERT INTO tbLamBaptized (Id, KID, BaptDate, SocialNo) VALUES (1, 1, @p0, '01101800000'), (2, 1, @p1, '02101800000'), (3, 2, @p1, '03101800000')",
                new DateTime(2018, 10, 1), new DateTime(2018, 10, 2));
            // With an empty ssoId and no forced upload, the post must carry Guid.Empty as the
            // uploader.
            Init(sql).UploadBaptismData("kirketjener", "", false);

            JToken post = Assert.Single(Received("BatchUpload/PostBaptismData", "OrgNr", orgA));
            // Of book 1's two baptisms, only the one on the later day is sent, so the cutoff falls
            // between the two days. BaptismData is a JSON string nested inside the post.
            Assert.Equal("02101800000", (string)Assert.Single(JArray.Parse((string)post["BaptismData"]))["SocialNo"]);
            Assert.Equal(Guid.Empty, (Guid)post["UploadBySSOId"]);
            Assert.Equal((Guid)post["ResponseValue"], Book(1, "BaptismTransferId"));
            Assert.IsType<DateTime>(Book(1, "BaptismTransferedDate"));
            Assert.Empty(Received("BatchUpload/PostBaptismData", "OrgNr", orgB));
        }

        [Fact]
        public void UploadBaptismDataWithForceUploadPostsTransferredBooksToo()
        {
            var earlier = Guid.NewGuid();
            TestDatabase.Execute(db, "UPDATE tbLaMChurchBooks SET BaptismTransferId = @p0", earlier);
            // With force set, both books are sent even though each already has a transfer id, and
            // each id is replaced by its new answer.
            Init(false).UploadBaptismData("kirketjener", Guid.NewGuid().ToString(), true);

            Assert.Equal((Guid)Assert.Single(Received("BatchUpload/PostBaptismData", "OrgNr", orgA))["ResponseValue"], Book(1, "BaptismTransferId"));
            Assert.Equal((Guid)Assert.Single(Received("BatchUpload/PostBaptismData", "OrgNr", orgB))["ResponseValue"], Book(2, "BaptismTransferId"));
        }

        [Fact]
        public void UploadsTellTheCallerWhenTheAnswerCanNotBeSaved()
        {
            // The trigger makes every update of tbLaMChurchBooks fail, so the upload's answer
            // cannot be written back.
            TestDatabase.Execute(db, "CREATE TRIGGER Locked BEFORE UPDATE ON tbLaMChurchBooks BEGIN SELECT RAISE(FAIL, 'locked'); END");
            Assert.Throws<AggregateException>(() => Init(false).UploadBaptismData("kirketjener", "", false));
            // The failure must reach the caller as an AggregateException and leave the transfer id
            // unset.
            Assert.Equal(DBNull.Value, Book(1, "BaptismTransferId"));

            var vm = new UploadViewVM();
            vm.LoadChurchBooks();
            Assert.Throws<AggregateException>(() => vm.UploadData());
            // Even after the failed upload, the view model must be idle again, with no book marked
            // as in progress.
            Assert.True(vm.IsNotRunning);
            Assert.All(vm.ChurchBooks, b => Assert.False(b.InProgress));
        }

        [Theory, InlineData(false), InlineData(true)]
        public void DeleteRecordsVMCountsAndDeletesTheBooksRecordsTransferredToEChurchBook(bool sql)
        {
            TestDatabase.Execute(db, "INSERT INTO tbLamBaptized (Id, KID, BaptDate) VALUES (1, 1, @p0), (2, 1, @p1), (3, 1, @p1), (4, 2, @p1)",
                new DateTime(2010, 1, 1), new DateTime(2020, 1, 1));
            TestDatabase.Execute(db, "INSERT INTO tbLaMFadder (BaptizedId) VALUES (2), (3)");
            TestDatabase.Execute(db, "INSERT INTO tbLaMConfirmed (Id, KID, Confdate) VALUES (1, 1, @p0), (2, 1, @p0)", new DateTime(2020, 1, 1));
            // Transferred (status 2): baptisms 2 and 4 (book B) and confirmation 1; baptism 3 is not.
            TestDatabase.Execute(db, "INSERT INTO tblECBTransactions (RecordId, RecordType, Status) VALUES (2, 2, 2), (4, 2, 2), (3, 2, 1), (1, 3, 2)");
            Init(sql);
            var vm = new DeleteRecordsVM();
            vm.LoadChurchBooks();
            // Books are listed by name, and the first one is selected.
            Assert.Equal(new[] { "Bok A", "Bok B" }, vm.ChurchBooks.Select(b => b.Name));
            Assert.Equal(1, vm.SelectedChurchBook.KID);
            // These are the counts for book 1. Only baptism 2 counts as transferred, because
            // baptism 4 is in book B. Confirmation 1 is the one transferred confirmation.
            Assert.Equal(new[] { 1, 1, 1, 0 }, new[] { vm.TransferCountBaptism, vm.OldCountBaptism, vm.TransferCountConfirmation, vm.OldCountConfirmation });

            // Deleting for KID 1 removes baptism 2 with its godparent row, and confirmation 1.
            // Baptism 3, whose status is 1, stays, as do baptism 1 and book B's baptism 4.
            Assert.True(vm.DeleteRecordsTransferredToEChurchbook(1));
            vm.UpdateCounts();
            // Afterwards no transferred records remain in book 1, while the old baptism count
            // stays at 1.
            Assert.Equal(new[] { 0, 1, 0 }, new[] { vm.TransferCountBaptism, vm.OldCountBaptism, vm.TransferCountConfirmation });
            Assert.Equal(new[] { 1, 3, 4 }, TestDatabase.Query(db, "SELECT Id FROM tbLamBaptized ORDER BY Id").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
            Assert.Equal(2, Convert.ToInt32(TestDatabase.Query(db, "SELECT Id FROM tbLaMConfirmed").Rows.Cast<DataRow>().Single()[0]));
            Assert.Equal(3, Convert.ToInt32(TestDatabase.Query(db, "SELECT BaptizedId FROM tbLaMFadder").Rows.Cast<DataRow>().Single()[0]));
        }

        [Theory, InlineData(false), InlineData(true)]
        public void UploadViewVMUploadsTheHistoricalDataOfTheChosenBooksAndMarksTheAcceptedOnes(bool sql)
        {
            // Book C's sokn has no organisation number, so the service refuses it.
            TestDatabase.Execute(db, "INSERT INTO tbLamSokn (ID, Name) VALUES (3, 'Vestre')");
            TestDatabase.Execute(db, "INSERT INTO tbLaMChurchBooks (Id, Kirkeboknavn, SoknId) VALUES (3, 'Bok C', 3)");
            TestDatabase.Execute(db, "INSERT INTO tbLamBaptized (Id, KID, BaptDate) VALUES (1, 1, @p0), (2, 1, @p1), (3, 2, @p0)",
                new DateTime(2014, 2, 28), new DateTime(2014, 3, 1));
            Init(sql);
            var vm = new UploadViewVM();
            vm.LoadChurchBooks();
            // Books are listed with their sokn names, and every book starts out chosen for upload.
            // The second one is then left out.
            Assert.Equal(new[] { "Nordre", "Søndre", "Vestre" }, vm.ChurchBooks.Select(b => b.ParishName));
            Assert.All(vm.ChurchBooks, b => Assert.True(b.DoUpload));
            vm.ChurchBooks[1].DoUpload = false;
            vm.UploadData();
            Assert.All(vm.ChurchBooks, b => Assert.False(b.InProgress));
            Assert.True(vm.IsNotRunning);

            JToken post = Assert.Single(Received("BatchUpload/PostHistoricalData", "OrgNr", orgA));
            // For book 1, only baptism 1, from the earlier of the two days, is sent as historical
            // data. Book 2 was not chosen and sends nothing.
            Assert.Equal(1, (int)Assert.Single(JArray.Parse((string)post["BaptismData"]))["Id"]);
            Assert.Empty(Received("BatchUpload/PostHistoricalData", "OrgNr", orgB));
            // Only the accepted book is marked as transferred. Book C, refused for its missing
            // organisation number, stays unmarked, like the book that was left out.
            Assert.Equal(new object[] { true, DBNull.Value, DBNull.Value }, new[] { Book(1, "HistoricalDataIsTransfered"), Book(2, "HistoricalDataIsTransfered"), Book(3, "HistoricalDataIsTransfered") });
            Assert.IsType<DateTime>(Book(1, "TransferedDate"));
            // The refusal must show up in the response text that the view model keeps.
            Assert.Contains("Data mangler", vm.UploadResponse);
        }
    }
}
