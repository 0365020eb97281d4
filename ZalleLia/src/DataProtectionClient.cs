/*
 * Entry point called over COM. Init must run first: it stores the connection string in the shared
 * Settings, which every other method reads. The upload method loads every church book joined to
 * its parish. For each book that has never been transferred, or for every book when forced, it
 * collects baptisms after a fixed cutoff, wraps them in a Baptisms payload and posts it as JSON. A
 * successful reply writes the returned transfer id and the current time back to the book row.
 * Settings.IsSql chooses between SQL Server and OLE DB queries that return the same columns in the
 * same order.
 */
using TelsaLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using ZalleLia;
using Newtonsoft.Json;
using System.Runtime.InteropServices;

namespace ZalleLia
{
    /// <summary>
    /// AutoDual generates the COM interface from this class's public methods, so changing their
    /// order or signatures changes the interface that COM callers bind to.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("A54CB23C-6C68-4352-8258-B4FFCA9B7B56")]
    public class DataProtectionClient: IDataProtectionClient
    {
        /// <summary>
        /// Show opens the deletion window without blocking, so this call returns at once.
        /// </summary>
        public void DeleteTransferredData()
        {
            var v = new DeleteRecordsView();
            v.Show();
        }

        /// <summary>
        /// Stores the string in the shared Settings, which every other method here reads; call this
        /// before anything else.
        /// </summary>
        public void Init(string Connectionstring)
        {
            Settings.ConnectionString = Connectionstring;
        }

        public void RegisterCustomerData()
        {
            UploadViewVM vm = new UploadViewVM();
            vm.RegisterCustomerInformation();
        }

        /// <summary>
        /// The ssoId must parse as a Guid, because the Guid constructor below throws
        /// FormatException otherwise. Null or empty input is replaced with default(Guid) text so
        /// that the parse still succeeds.
        /// </summary>
        public void UploadBaptismData(string userName, string ssoId, bool forceUpload)
        {
            if (String.IsNullOrEmpty(ssoId))
                ssoId = new Guid().ToString();
            // Only baptisms strictly later than this cutoff are read and sent.
            DateTime yearLimit = new DateTime(2018, 10, 01);
            DataTable dt = null;
            if (Settings.IsSql)
            {
                dt = DBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT CB.Id,CB.KirkebokNavn,CB.BaptismTransferedDate, CB.BaptismTransferId, S.OrganizationNumber, S.Name FROM tbLaMChurchBooks CB INNER JOIN tbLamSokn S ON CB.SoknId = S.ID", false, new List<SqlParameter>().ToArray());
            }
            else
            {
                dt = OleDBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT tbLaMChurchBooks.Id,KirkebokNavn,BaptismTransferedDate, BaptismTransferId, tbLamSokn.OrganizationNumber, tbLamSokn.Name FROM tbLaMChurchBooks INNER JOIN tbLamSokn  ON tbLaMChurchBooks.SoknId = tbLamSokn.ID", false, new List<System.Data.OleDb.OleDbParameter>().ToArray());
            }
            var uploads = new List<Task>();
            // Columns are read by position, so both queries must keep this order: Id, name,
            // transfer date, transfer id, organisation number, parish name. NULLs become defaults;
            // a missing parish becomes ukjent.
            foreach (DataRow dr in dt.Rows)
            {
                ChurchBookVM book = new ChurchBookVM
                {
                    KID = (int)dr[0],
                    Name = dr[1] != DBNull.Value ? (string)dr[1] : "",
                    OrganizationNumber = dr[4] != DBNull.Value ? (string)dr[4] : "",
                    BaptismTransferDate = dr[2] != DBNull.Value ? (DateTime)dr[2] : DateTime.MinValue,
                    ParishName = dr[5] != DBNull.Value ? (string)dr[5] : "ukjent",
                    TransferId = dr[3]!=DBNull.Value?(Guid)dr[3]:Guid.Empty
                };
                // A book that already has a stored transfer id is skipped unless forceUpload is
                // true, so a normal run sends only books that have never been transferred.
                if (book.TransferId == Guid.Empty || forceUpload)
                {
                    var data = new Baptisms();
                    data.UploadedBy = userName;
                    // A fresh UploadId is created for each book on each run, so resending with
                    // forceUpload produces a new upload id.
                    data.UploadId = Guid.NewGuid();
                    data.UploadBySSOId = new Guid(ssoId);
                    data.OrgNr = book.OrganizationNumber;
                    data.clientId = "<client-id>";
                    data.clientSecret = "<client-secret>";
                    // For example, book A in parish B gives the identifier A (Sokn- B).
                    data.Identifier = book.Name + " (Sokn- " + book.ParishName + ")";
                    DataTable dt1 = null;
                    if (Settings.IsSql)
                    {
                        dt1 = DBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT BaptDate as BaptismDate, SocialNo, Surname as Lastname, Middlename, Forename as Firstname, DSocialNo as Parent1SSN, DSurname as Parent1Lastname, DMiddlename as Parent1Middlename, DForename as Parent1Firstname,  MSocialNo as Parent2SSN, MSurname as Parent2Lastname, MMiddlename as Parent2Middlename, MForename as Parent2Firstname FROM tbLamBaptized WHERE KID = @KId And Baptdate > @BaptismDate ORDER BY Baptdate", false, new SqlParameter("KId", book.KID), new SqlParameter("@BaptismDate", yearLimit));
                        // The rows are serialised into a string property, so the posted body
                        // contains JSON nested as a string inside JSON.
                        data.BaptismData = JsonUtilities.DataTableToJSON(dt1);
                    }
                    else
                    {
                        // OLE DB binds parameters by position, not by name, so they are added in
                        // the order the placeholders appear: book id, then the cutoff.
                        dt1 = OleDBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT BaptDate as BaptismDate, SocialNo, Surname as Lastname, Middlename, Forename as Firstname, DSocialNo as Parent1SSN, DSurname as Parent1Lastname, DMiddlename as Parent1Middlename, DForename as Parent1Firstname,  MSocialNo as Parent2SSN, MSurname as Parent2Lastname, MMiddlename as Parent2Middlename, MForename as Parent2Firstname FROM tbLamBaptized WHERE KID = @KId And Baptdate > @BaptismDate ORDER BY Baptdate", false, new System.Data.OleDb.OleDbParameter("KId", book.KID), new System.Data.OleDb.OleDbParameter("@BaptismDate", yearLimit));
                        data.BaptismData = JsonUtilities.DataTableToJSON(dt1);
                    }
                    var httpClient = new HttpClient();
                    string url =
                        Settings.BaptismDataReceiverAddress + "/api/BatchUpload/PostBaptismData";
                    // The whole payload, including the credentials, is serialised using the
                    // property names exactly as declared on Baptisms.
                    var content = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");

                    // One request per book, all in flight at once. Each reply is handled on a
                    // thread-pool thread, where t1.Result rethrows if the request failed; the
                    // method waits for every reply below, so such a failure reaches the caller.
                    uploads.Add(httpClient.PostAsync(url, content).ContinueWith(t1 =>
                    {
                        using (httpClient)
                        using (HttpContent content1 = t1.Result.Content)
                        {
                            // Only ResponseOk and ResponseValue are used; ResponseValue is stored
                            // as the book's transfer id.
                            ResponseData responsData = JsonConvert.DeserializeObject<ResponseData>(content1.ReadAsStringAsync().Result);
                            if (responsData.ResponseOk)
                            {
                                book.TransferDate = DateTime.Now;
                                // Saving the id marks the book as transferred, so the next run
                                // without forceUpload skips it.
                                SaveBaptismTransferDate(book.KID, responsData.ResponseValue); 
                            }
                        }
                    }));

                }
            }
            // A failed post, reply or save makes WaitAll throw an AggregateException to the caller.
            Task.WaitAll(uploads.ToArray());
        }

        /// <summary>
        /// Stamps one church book row with the current time and the transfer id the service
        /// returned. The catch rethrows with the original stack, so any failure goes back to the
        /// upload continuation.
        /// </summary>
        private void SaveBaptismTransferDate(int KID, Guid TransferId)
        {
            try
            {
                if (Settings.IsSql)
                {
                    DBUtils.Execute(Settings.ConnectionString, "UPDATE tbLamChurchBooks set BaptismTransferedDate = @BaptismTransferedDate, BaptismTransferId = @TransferId WHERE Id = @KID", false, new SqlParameter("BaptismTransferedDate", DateTime.Now), new SqlParameter("TransferId", TransferId), new SqlParameter("KID", KID));
                }
                else
                {
                    // The OLE DB statement uses ? placeholders that are bound by position, so the
                    // order id, date, book id must match SET ... WHERE. The SQL branch lists the
                    // columns in the other order, which is harmless there because its parameters
                    // are named.
                    System.Data.OleDb.OleDbParameter param1 = new System.Data.OleDb.OleDbParameter("@p1", System.Data.OleDb.OleDbType.Guid);
                    param1.Value = TransferId;
                    var param2 = new System.Data.OleDb.OleDbParameter("@p2", System.Data.OleDb.OleDbType.Date);
                    param2.Value = DateTime.Now;
                    var param3 = new System.Data.OleDb.OleDbParameter("@p3", System.Data.OleDb.OleDbType.Integer);
                    param3.Value = KID;
                    OleDBUtils.Execute(Settings.ConnectionString, "UPDATE tbLamChurchBooks SET BaptismTransferId = ?,BaptismTransferedDate = ?  WHERE Id = ?", false, param1, param2, param3);

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the historical upload window without blocking.
        /// </summary>
        public void UploadHistoricalData()
        {
            UploadView v = new UploadView();
            v.Show();
        }
    }

}
