using System;
using System.Linq;
using System.ServiceModel;
using JalriRen;
using JalriRen.DTO;
using Stubs;
using Xunit;

namespace Security.Tests.Gravsync
{
    [Collection("StandIns")]
    public class GravSyncTests
    {
        const string User = StandInFixture.User, Password = StandInFixture.Password;
        readonly GravSync grav = new GravSync();
        // Each test uses its own sokn, so the stand-in's queues don't meet.
        readonly string sokn = Guid.NewGuid().ToString("N").Substring(0, 4);

        // Every field its own value, so a field mapped to another's name shows.
        static BurialDataDTO Record()
        {
            // The loop below fills only string and DateTime properties, so this bool is set by
            // hand; true differs from the default, so losing it on the way back fails the
            // comparison.
            var data = new BurialDataDTO { zToZero = true };
            // Counts the dates, so the first DateTime property gets 1950-01-02, the second
            // 1950-01-03, and so on.
            int i = 0;
            // uploadDate is left out because the round-trip test only checks that it comes back
            // set.
            foreach (var p in typeof(BurialDataDTO).GetProperties().Where(p => p.Name != "uploadDate"))
                if (p.PropertyType == typeof(string))
                    p.SetValue(data, p.Name + " æøå");
                else if (p.PropertyType == typeof(DateTime))
                    p.SetValue(data, new DateTime(1950, 1, 1).AddDays(++i));
            return data;
        }

        [Fact]
        public void GetAuthorizedSokn_GivesTheSoknOfTheUser_AndRefusesAWrongPassword()
        {
            StandInHost.Options["sokn"] = "1234:Lia sokn,5678:Kolbu sokn";
            SoknDTO[] sokn = grav.GetAuthorizedSokn(User, Password);
            Assert.Equal(new[] { "1234 Lia sokn", "5678 Kolbu sokn" }, sokn.Select(s => s.SoknId + " " + s.SoknName));
            Assert.Throws<FaultException>(() => grav.GetAuthorizedSokn(User, Password + "-feil"));
        }

        [Fact]
        public void UploadRecordExtended_QueuesTheRecordsUnderTheirSokn_AndCheckQueListsThem()
        {
            string first = grav.UploadRecordExtended(User, Password, sokn, Record());
            string second = grav.UploadRecordExtended(User, Password, sokn, Record());
            grav.UploadRecordExtended(User, Password, sokn + "x", Record());
            // Assert.Equal on sequences checks order, so the queue must list ids in upload order,
            // and the record under the other sokn must not appear.
            Assert.Equal(new[] { first, second }, grav.CheckQue(sokn));
            Assert.Empty(grav.CheckQue(sokn + "y"));
        }

        [Fact]
        public void GetRecordExtended_GivesBackEveryFieldSent_AndExistsFalseForAnUnknownId()
        {
            BurialDataDTO sent = Record();
            string queId = grav.UploadRecordExtended(User, Password, sokn, sent);
            BurialDataDTO back = grav.GetRecordExtended(User, Password, queId, sokn);
            Assert.True(back.Exists);
            // Equals compares the boxed values, and p.Name names any field that does not match.
            foreach (var p in typeof(BurialDataDTO).GetProperties().Where(p => p.Name != "uploadDate"))
                Assert.True(Equals(p.GetValue(sent), p.GetValue(back)), p.Name);
            Assert.NotEqual(default(DateTime), back.uploadDate);
            Assert.False(grav.GetRecordExtended(User, Password, Guid.NewGuid().ToString(), sokn).Exists);
            // A known id under another sokn must also read as missing.
            Assert.False(grav.GetRecordExtended(User, Password, queId, sokn + "x").Exists);
        }

        [Fact]
        public void RemoveFromQue_RemovesOneRecord()
        {
            string first = grav.UploadRecordExtended(User, Password, sokn, Record());
            string second = grav.UploadRecordExtended(User, Password, sokn, Record());
            Assert.True(grav.RemoveFromQue(User, Password, first, sokn));
            Assert.Equal(new[] { second }, grav.CheckQue(sokn));
            // Removing the same id a second time returns false.
            Assert.False(grav.RemoveFromQue(User, Password, first, sokn));
        }
    }
}
