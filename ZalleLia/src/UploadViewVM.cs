/*
 * Lets a WPF view upload each parish's church-book records to the central web service and
 * registers the installation there. LoadChurchBooks fills ChurchBooks from the local church-book
 * and parish tables. UploadData then reads every record category for each book marked for
 * upload, serializes the category tables into one JSON payload, posts it, and records the transfer
 * date for books the service accepts. RegisterCustomerInformation sends an installation id, the
 * newest local version and the book list, and stores the id once the service accepts it. Every
 * database call picks SqlClient or OleDb from Settings.IsSql.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows;
using System.Threading.Tasks;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using TelsaLia.Utils;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace ZalleLia
{
    /// <summary>
    /// View model that holds the book list, the growing response log and the running flag. Changes
    /// to UploadResponse and IsNotRunning are announced through PropertyChanged.
    /// </summary>
    class UploadViewVM : INotifyPropertyChanged
    {

        #region Properties
        /// <summary>
        /// Cutoff for the dated record categories: only rows with a date strictly before this one
        /// are uploaded. Sponsors and children are not filtered by it.
        /// </summary>
        private DateTime eChurchBookStartDate = new DateTime(2014,3,1);
        /// <summary>
        /// Starts true, so upload controls bound to it are enabled until UploadData runs.
        /// </summary>
        private bool _isNotRunning = true;
        /// <summary>
        /// Accumulated log text that UploadData appends to, one timestamped line per server
        /// response.
        /// </summary>
        private string _response;

        public event PropertyChangedEventHandler PropertyChanged;

        public string UploadResponse
        {
            get
            {
                return _response;
            }
            set
            {
                _response = value;
                NotifyPropertyChanged("UploadResponse");
            }
        }

        /// <summary>
        /// Constant value; it has no setter and never raises a change notification.
        /// </summary>
        public double SpeedRatio
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Replaced as a whole by LoadChurchBooks. The auto-property raises no PropertyChanged, so
        /// a binding sees the new collection only if it reads ChurchBooks after that call.
        /// </summary>
        public ObservableCollection<ChurchBookVM> ChurchBooks {get; set;}
        #endregion


        /// <summary>
        /// Copying nothing and checking the event for null means a raise with no subscribers does
        /// nothing.
        /// </summary>
        protected void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Builds a "major.minor.revision" string from the newest tbSlsVersion row. With no row, or
        /// no table result, it returns the default "1.0.0". Any null column in the row becomes "1",
        /// so a row (3, NULL, 7) gives "3.1.7". The columns are cast straight to int, so they must
        /// hold integers.
        /// </summary>
        string GetVersion()
        {
            string versionStr = "1.0.0";
            if (Settings.IsSql)
            {
                DataTable dt = DBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT Major,Minor,Revision FROM tbSlsVersion ORDER BY Date Desc", false, new List<SqlParameter>().ToArray());
                // Only the first row is read, which the ORDER BY Date Desc makes the most recent
                // entry.
                if (dt != null && dt.Rows.Count > 0)
                    versionStr = string.Format("{0}.{1}.{2}",
                        dt.Rows[0][0] != DBNull.Value ? ((int)dt.Rows[0][0]).ToString() : "1",
                         dt.Rows[0][1] != DBNull.Value ? ((int)dt.Rows[0][1]).ToString() : "1",
                          dt.Rows[0][2] != DBNull.Value ? ((int)dt.Rows[0][2]).ToString() : "1"
                        );

            }
            else
            {
                //OLEDB
                DataTable dt = OleDBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT Major,Minor,Revision FROM tbSlsVersion ORDER BY Date Desc", false, new List<OleDbParameter>().ToArray());
                // Same formatting as the SqlClient branch, so both providers yield identical
                // strings.
                if (dt != null && dt.Rows.Count > 0)
                    versionStr = string.Format("{0}.{1}.{2}",
                        dt.Rows[0][0] != DBNull.Value ? ((int)dt.Rows[0][0]).ToString() : "1",
                         dt.Rows[0][1] != DBNull.Value ? ((int)dt.Rows[0][1]).ToString() : "1",
                          dt.Rows[0][2] != DBNull.Value ? ((int)dt.Rows[0][2]).ToString() : "1"
                        );
            }

            return versionStr;
        }
        

        /// <summary>
        /// Reuses the stored installation id, or a new random one when none is stored. It collects
        /// name, organisation number and parish of every church book, then posts them with the
        /// version and the current time. Any exception, including one from the blocking post, is
        /// swallowed, so a failed registration leaves nothing stored and is retried on a later
        /// call.
        /// </summary>
        public void RegisterCustomerInformation()
        {

            try
            {

                DataTable churchBookTable = null;
                List<ChurchBook> churchBooks = new List<ChurchBook>();
                Guid customerId = Guid.NewGuid();
                string storedCustId = string.Empty;

                // Replaces the random id through ref when a non-empty value is stored. The raw
                // stored string is kept so SaveCustomerId can tell whether a row already exists.
                storedCustId = FetchCustomerId(ref customerId);

                if (Settings.IsSql)
                {
                    churchBookTable = DBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT CB.Id,CB.KirkebokNavn,CB.TransferedDate, S.OrganizationNumber, S.Name FROM tbLaMChurchBooks CB INNER JOIN tbLamSokn S ON CB.SoknId = S.ID", false, new List<SqlParameter>().ToArray());
                }
                else
                {
                    churchBookTable = OleDBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT tbLaMChurchBooks.Id,KirkebokNavn,TransferedDate, tbLamSokn.OrganizationNumber, tbLamSokn.Name FROM tbLaMChurchBooks INNER JOIN tbLamSokn ON tbLaMChurchBooks.SoknId = tbLamSokn.ID", false, new List<OleDbParameter>().ToArray());
                }

                // Column positions match the select list: 1 book name, 3 organisation number, 4
                // parish name. A null becomes an empty string.
                foreach (DataRow row in churchBookTable.Rows)
                {
                    ChurchBook cb = new ChurchBook()
                    {
                        ChurchBookName = row[1] != DBNull.Value ? (string)row[1] : "",
                        OrganizationNumber = row[3] != DBNull.Value ? (string)row[3] : "",
                        ParishName = row[4] != DBNull.Value ? (string)row[4] : ""
                    };


                    churchBooks.Add(cb);
                }

                Customer customer = new Customer() { CustomerId = customerId, RegisteredDate = DateTime.Now, Version = GetVersion(), ChurchBooks = churchBooks };

                // Blocks until the service answers; only its ResponseOk flag decides whether the
                // id is persisted.
                bool result = PostCustomerData(customer);
                if(result)
                    SaveCustomerId(customerId, storedCustId);


            }
            catch (Exception)
            {
                //Don't bother, will try to send next time data is being transferred.
            }
        }

        /// <summary>
        /// Inserts the id only when nothing was stored before. A second successful registration
        /// therefore adds no further tbSystemSettings row.
        /// </summary>
        private static void SaveCustomerId(Guid customerId, string storedCustId)
        {
            if (string.IsNullOrEmpty(storedCustId))
            {
                if (Settings.IsSql)
                {
                    // The row is stored under the name "UniqueCustomerId", which is the key
                    // FetchCustomerId searches for.
                    DBUtils.Execute(Settings.ConnectionString,
                        "INSERT INTO tbSystemSettings (UID,[Name],[Value]) VALUES (@UID,@Name1,@Value1)",
                        false,
                        new List<SqlParameter>() {                               
                                new SqlParameter("UID", 9999),   
                                new SqlParameter("@Name1", "UniqueCustomerId" ),
                                new SqlParameter("@Value1", customerId.ToString())
                        }.ToArray());
                }
                else
                {
                    //OLEDB
                    OleDBUtils.Execute(Settings.ConnectionString,
                         "INSERT INTO tbSystemSettings (UID,[Name],[Value]) VALUES (?,?,?)",
                         false,
                         new List<OleDbParameter>() {                               
                                new OleDbParameter("@UID", 9999),   
                                new OleDbParameter("@Name1", "UniqueCustomerId" ),
                                new OleDbParameter("@Value1", customerId.ToString() )
                        }.ToArray());
                }

            }
        }

        /// <summary>
        /// Posts the customer as UTF-8 JSON and waits synchronously on the continuation. postRes is
        /// read only after Wait returns. If the request or response parsing throws, Wait raises an
        /// AggregateException to the caller instead of returning false.
        /// </summary>
        private static bool PostCustomerData(Customer customer)
        {
            bool postRes = false;
            HttpClient hc = new HttpClient();

            string server = Settings.DataReceiverAddress;
            string url = server + "/api/UpdateTracking/PostCustomerInfo";

            Task<HttpResponseMessage> postTask = hc.PostAsync(url, new StringContent(JsonConvert.SerializeObject(customer), Encoding.UTF8, "application/json"));

            // The continuation reads t1.Result, so a faulted post rethrows here. The response body
            // is expected to deserialize into ResponseData.
            postTask.ContinueWith(t1 =>
            {
                using (hc)
                using (HttpContent content = t1.Result.Content)
                {
                    ResponseData responseData = JsonConvert.DeserializeObject<ResponseData>(content.ReadAsStringAsync().Result);
                    postRes = responseData.ResponseOk;
                   
                }
            }).Wait();

            return postRes;
            
        }

        /// <summary>
        /// Returns the stored setting string, which is null or empty when no row exists. customerId
        /// is overwritten only when that string is non-empty.
        /// </summary>
        private static string FetchCustomerId(ref Guid customerId)
        {
            string customerIdSTr;

            if (Settings.IsSql)
            {
                customerIdSTr = DBUtils.GetScalarFromSql<string>(Settings.ConnectionString,
                    "SELECT [Value] FROM tbSystemSettings WHERE [name] = @Name", false, new List<SqlParameter>(){
                        new SqlParameter("@Name", "UniqueCustomerId")
                    }.ToArray());
            }
            else
            {
                // OleDb uses a positional ? placeholder, so the single parameter's name does not
                // matter.
                customerIdSTr = OleDBUtils.GetScalarFromSql<string>(Settings.ConnectionString,
                   "SELECT [Value] FROM tbSystemSettings WHERE [name] = ?", false, new List<OleDbParameter>(){
                        new OleDbParameter("@Name", "UniqueCustomerId")
                    }.ToArray());
            }

            if (!string.IsNullOrEmpty(customerIdSTr))
                Guid.TryParse(customerIdSTr, out customerId);

            return customerIdSTr;
        }

        /// <summary>
        /// Load church books to view
        /// </summary>
        public void LoadChurchBooks()
        {
            // Builds a fresh collection each call, so books removed from the database disappear
            // and earlier check-box choices are lost.
            ChurchBooks = new ObservableCollection<ChurchBookVM>();
            
            DataTable churchBookTable = null;
            if (Settings.IsSql)
            {
                 churchBookTable = DBUtils.GetDataTableFromSql(
                     Settings.ConnectionString,"SELECT CB.Id,CB.KirkebokNavn,CB.TransferedDate, S.OrganizationNumber, S.Name FROM tbLaMChurchBooks CB INNER JOIN tbLamSokn S ON CB.SoknId = S.ID", false,new List<SqlParameter>().ToArray());
            }
            else
            {
                 churchBookTable = OleDBUtils.GetDataTableFromSql(
                     Settings.ConnectionString,
                    "SELECT tbLaMChurchBooks.Id,KirkebokNavn,TransferedDate, tbLamSokn.OrganizationNumber, tbLamSokn.Name FROM tbLaMChurchBooks INNER JOIN tbLamSokn  ON tbLaMChurchBooks.SoknId = tbLamSokn.ID",false,new List<OleDbParameter>().ToArray());
            }
            
            // Both provider queries return the same column order, so one index-based mapping
            // serves either: 0 Id, 1 name, 2 transfer date, 3 organisation number, 4 parish name.
            foreach (DataRow row in churchBookTable.Rows)
            {
                // Every book starts selected for upload. A null transfer date becomes
                // DateTime.MinValue and a null parish name becomes "ukjent". KID is cast directly,
                // so Id must be an integer column.
                ChurchBookVM cb = new ChurchBookVM()
                {
                    DoUpload = true,
                    KID = (int)row[0],
                    Name = row[1] != DBNull.Value ? (string)row[1] : "",
                    OrganizationNumber = row[3] != DBNull.Value ? (string)row[3] : "",
                    TransferDate = row[2] != DBNull.Value ? (DateTime)row[2] : DateTime.MinValue,
                    ParishName = row[4] != DBNull.Value ? (string)row[4] : "ukjent"
                };

                ChurchBooks.Add(cb);
            }
        }

        /// <summary>
        /// Marks one book as transferred with the current time. The catch only rethrows, so a
        /// database error reaches the caller, the upload continuation.
        /// </summary>
        private void SaveTransferDate(int KID)
        {

            try
            {
                if (Settings.IsSql)
                {
                    DBUtils.Execute(Settings.ConnectionString,
                        "UPDATE tbLamChurchBooks set TransferedDate = @TransferedDate, HistoricalDataIsTransfered = @IsTransfered WHERE Id = @KID",
                        false,
                        new List<SqlParameter>() {                               
                                new SqlParameter("TransferedDate", DateTime.Now),
                                new SqlParameter("IsTransfered", true),
                                new SqlParameter("KID", KID)
                        }.ToArray());
                }
                else
                {
                    //OLEDB
                    OleDbParameter p1 = new OleDbParameter("@p1", OleDbType.Boolean); p1.Value = true;
                    OleDbParameter p2 = new OleDbParameter("@p2", OleDbType.Date); p2.Value = DateTime.Now;
                    OleDbParameter p3 = new OleDbParameter("@p3", OleDbType.Integer); p3.Value = KID;

                    // OleDb binds ? placeholders by position, not name. That is why p1 (flag), p2
                    // (date) and p3 (id) follow the SET/WHERE order, which differs from the
                    // SqlClient statement.
                    OleDBUtils.Execute(Settings.ConnectionString,
                        "UPDATE tbLamChurchBooks SET HistoricalDataIsTransfered = ?,TransferedDate = ?  WHERE Id = ?",
                        false,
                        new OleDbParameter[] {                               
                                p1,p2,p3    
                        });
                }


            }
            catch (Exception)
            {

                throw;
            }
        }


        /// <summary>
        /// Set false while an upload runs and true afterwards. The view can bind enabling of its
        /// controls to it.
        /// </summary>
        public bool IsNotRunning
        {
            get
            {
                return _isNotRunning;
            }
            set
            {
                _isNotRunning = value;
                NotifyPropertyChanged("IsNotRunning");
            }
        }

        private void MakeBaptismJson(DataTable dt, PrirariaData uploadData)
        {

        }

        /// <summary>
        /// Processes only books with DoUpload set. Each gets a fresh BatchId and is posted
        /// separately, so several posts can be in flight at once. The method blocks its caller:
        /// it returns only after Task.WaitAll sees every answer handled.
        /// </summary>
        public void UploadData()
        {
            // Raised before any work, so bound controls are disabled for the whole run.
            IsNotRunning = false;
            List<Task> tasks = new List<Task>();


            foreach (ChurchBookVM chb in ChurchBooks)
            {
                if (chb.DoUpload)
                {
                    chb.InProgress = true;

                    // One payload per book. Each category below fills one string property with the
                    // JSON of its table.
                    PrirariaData uploadData = new PrirariaData();
                    uploadData.BatchId = Guid.NewGuid();
                    uploadData.UploadBySSOId = Guid.NewGuid();
                    uploadData.OrgNr = chb.OrganizationNumber;
                    uploadData.clientId = "{00000000-0000-0000-0000-000000000000}";
                    uploadData.clientSecret = "CLIENT_SECRET_PLACEHOLDER";
                    // Label sent with the batch, e.g. book "Bok A" in parish "Nord" gives "Bok A
                    // (Sokn- Nord)".
                    uploadData.Identifier = chb.Name + " (Sokn- " + chb.ParishName + ")";


                    if (Settings.IsSql)
                    {
                        // Parameters are passed under both "KId" and "@BaptismDate" style names.
                        // SqlClient matches them to the @ placeholders in the statement.
                        DataTable churchBookTable = DBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT * FROM tbLamBaptized WHERE KID = @KId And Baptdate < @BaptismDate", false, new List<SqlParameter>() {
                        new SqlParameter("KId", chb.KID),
                         new SqlParameter("@BaptismDate", eChurchBookStartDate)
                    }.ToArray());

                        uploadData.BaptismData = JsonUtilities.DataTableToJSON(churchBookTable);

                        // Sponsors are selected through every baptism of the book, with no date
                        // cutoff. They can therefore belong to baptisms excluded from BaptismData.
                        churchBookTable = DBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT * FROM tbLamFadder WHERE BaptizedId IN (SELECT Id FROM tbLamBaptized WHERE KID = @Kid)", false, new List<SqlParameter>() {
                        new SqlParameter("KId", chb.KID)
                    }.ToArray());

                        uploadData.SponsorsData = JsonUtilities.DataTableToJSON(churchBookTable);

                        // Children are selected through every marriage of the book, again with no
                        // date cutoff, unlike MarriageData.
                        churchBookTable = DBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT * FROM tbLamChildren WHERE MarriedId IN (SELECT Id FROM tbLamMarried WHERE KID = @Kid)", false, new List<SqlParameter>() {
                        new SqlParameter("KId", chb.KID)
                    }.ToArray());

                        uploadData.ChildrenData = JsonUtilities.DataTableToJSON(churchBookTable);

                        churchBookTable = DBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT * FROM tbLamConfirmed WHERE KID = @KId AND Confdate < @Confdate", false, new List<SqlParameter>() {
                        new SqlParameter("KId", chb.KID),
                         new SqlParameter("@Confdate", eChurchBookStartDate)
                    }.ToArray());

                        uploadData.ConfirmationData = JsonUtilities.DataTableToJSON(churchBookTable);

                        churchBookTable = DBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT * FROM tbLamMarried WHERE KID = @KId AND Weddingdate < @Weddingdate", false, new List<SqlParameter>() {
                        new SqlParameter("KId", chb.KID),
                         new SqlParameter("@Weddingdate", eChurchBookStartDate)
                    }.ToArray());

                        uploadData.MarriageData = JsonUtilities.DataTableToJSON(churchBookTable);

                        churchBookTable = DBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT * FROM tbLamApplied WHERE KID = @KId AND Applieddate < @AppliedDate", false, new List<SqlParameter>() {
                        new SqlParameter("KId", chb.KID),
                         new SqlParameter("@AppliedDate", eChurchBookStartDate)
                    }.ToArray());

                        uploadData.EnrolledData = JsonUtilities.DataTableToJSON(churchBookTable);

                        churchBookTable = DBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT * FROM tbLamWithdrawn WHERE KID = @KId AND Withdrawdate < @WithdrawDate", false, new List<SqlParameter>() {
                        new SqlParameter("KId", chb.KID),
                         new SqlParameter("@WithdrawDate", eChurchBookStartDate)
                    }.ToArray());

                        uploadData.ResignedData = JsonUtilities.DataTableToJSON(churchBookTable);

                        churchBookTable = DBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT * FROM tbLamDead WHERE KID = @KId AND Deathdate < @Deathdate", false, new List<SqlParameter>() {
                        new SqlParameter("KId", chb.KID),
                         new SqlParameter("@Deathdate", eChurchBookStartDate)
                    }.ToArray());

                        uploadData.DeadData = JsonUtilities.DataTableToJSON(churchBookTable);
                        
                    }
                    else
                    {
                        //OLEDB
                        DataTable churchBookTable = OleDBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT * FROM tbLamBaptized WHERE KID = @KId And Baptdate < @BaptismDate", false, new List<OleDbParameter>() {
                        new OleDbParameter("KId", chb.KID),
                         new OleDbParameter("@BaptismDate", eChurchBookStartDate)
                    }.ToArray());

                        // In this branch the @ names in the SQL act as positional parameters. The
                        // KID value must therefore come before the date in each parameter list.
                        uploadData.BaptismData = JsonUtilities.DataTableToJSON(churchBookTable);

                        // Same undated sponsor selection as the SqlClient branch.
                        churchBookTable = OleDBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT * FROM tbLamFadder WHERE BaptizedId IN (SELECT Id FROM tbLamBaptized WHERE KID = @Kid)", false, new List<OleDbParameter>() {
                        new OleDbParameter("KId", chb.KID)
                    }.ToArray());

                        uploadData.SponsorsData = JsonUtilities.DataTableToJSON(churchBookTable);

                        churchBookTable = OleDBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT * FROM tbLamChildren WHERE MarriedId IN (SELECT Id FROM tbLamMarried WHERE KID = @Kid)", false, new List<OleDbParameter>() {
                        new OleDbParameter("KId", chb.KID)
                    }.ToArray());

                        uploadData.ChildrenData = JsonUtilities.DataTableToJSON(churchBookTable);

                        churchBookTable = OleDBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT * FROM tbLamConfirmed WHERE KID = @KId AND Confdate < @Confdate", false, new List<OleDbParameter>() {
                        new OleDbParameter("KId", chb.KID),
                         new OleDbParameter("@Confdate", eChurchBookStartDate)
                    }.ToArray());

                        uploadData.ConfirmationData = JsonUtilities.DataTableToJSON(churchBookTable);

                        churchBookTable = OleDBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT * FROM tbLamMarried WHERE KID = @KId AND Weddingdate < @Weddingdate", false, new List<OleDbParameter>() {
                        new OleDbParameter("KId", chb.KID),
                         new OleDbParameter("@Weddingdate", eChurchBookStartDate)
                    }.ToArray());

                        uploadData.MarriageData = JsonUtilities.DataTableToJSON(churchBookTable);

                        churchBookTable = OleDBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT * FROM tbLamApplied WHERE KID = @KId AND Applieddate < @AppliedDate", false, new List<OleDbParameter>() {
                        new OleDbParameter("KId", chb.KID),
                         new OleDbParameter("@AppliedDate", eChurchBookStartDate)
                    }.ToArray());

                        uploadData.EnrolledData = JsonUtilities.DataTableToJSON(churchBookTable);

                        churchBookTable = OleDBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT * FROM tbLamWithdrawn WHERE KID = @KId AND Withdrawdate < @WithdrawDate", false, new List<OleDbParameter>() {
                        new OleDbParameter("KId", chb.KID),
                         new OleDbParameter("@WithdrawDate", eChurchBookStartDate)
                    }.ToArray());

                        uploadData.ResignedData = JsonUtilities.DataTableToJSON(churchBookTable);

                        churchBookTable = OleDBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT * FROM tbLamDead WHERE KID = @KId AND Deathdate < @Deathdate", false, new List<OleDbParameter>() {
                        new OleDbParameter("KId", chb.KID),
                         new OleDbParameter("@Deathdate", eChurchBookStartDate)
                    }.ToArray());
                            
                        uploadData.DeadData = JsonUtilities.DataTableToJSON(churchBookTable);

                    }

                    // A new HttpClient per book; each post runs independently of the others.
                    HttpClient hc = new HttpClient();

                    string server = Settings.DataReceiverAddress;
                    string url = server + "/api/BatchUpload/PostHistoricalData";

                    // The whole payload is serialized with Json.NET and sent as UTF-8
                    // application/json. The continuation below, which handles the answer, is
                    // added to tasks.
                    Task<HttpResponseMessage> postRes = hc.PostAsync(url, new StringContent(JsonConvert.SerializeObject(uploadData), Encoding.UTF8, "application/json"));

                    // Runs when the response arrives. It reads t1.Result, so a failed request
                    // makes the continuation fault instead of logging.
                    tasks.Add(postRes.ContinueWith(t1 =>
                    {
                        try
                        {
                            using (hc)
                            using (HttpContent content = t1.Result.Content)
                            {
                                ResponseData responseData = JsonConvert.DeserializeObject<ResponseData>(content.ReadAsStringAsync().Result);
                                // Appends a 24-hour timestamp and the server message, e.g. "14:05:09
                                // OK", and raises a change notification through the setter. The books' answers
                                // arrive on several threads at once, so one append must not overwrite another.
                                lock (this)
                                    UploadResponse += DateTime.Now.ToString("HH:mm:ss") + " " + responseData.ResponseMessage + Environment.NewLine;
                                // Only an accepted batch updates the displayed transfer date and
                                // persists it. A rejected one still leaves its message in the log.
                                if (responseData.ResponseOk)
                                {
                                    chb.TransferDate = DateTime.Now;
                                    SaveTransferDate(chb.KID);
                                }
                            }
                        }
                        finally
                        {
                            // The book's progress flag clears after the response is handled,
                            // whether or not the server accepted it, and when the post or its
                            // handling failed.
                            chb.InProgress = false;
                        }
                    }));
                }
            }

            // Waits on the answers' handling collected above; a failed post, answer or save makes
            // WaitAll throw an AggregateException to the caller.
            try
            {
                Task.WaitAll(tasks.ToArray());
            }
            finally
            {
                // Re-enables the controls once every answer is handled, also after a failure.
                IsNotRunning = true;
            }

        }



    }
}
