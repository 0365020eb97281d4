/*
 * Backs a view that lists church books, shows per-book record counts and deletes those records
 * from the local database. LoadChurchBooks fills ChurchBooks and selects the first book. Each
 * change of SelectedChurchBook runs UpdateCounts, which sets twelve count properties whose setters
 * raise PropertyChanged for the bound view. The two delete methods use the same filters as the
 * counts and then both call RemoveSponsorsAndChildrenWithoutOwner. Every query is written twice,
 * once through DBUtils with SqlParameter and once through OleDBUtils with OleDbParameter, chosen
 * by Settings.IsSql, so both branches must be changed together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows;
using TelsaLia.Utils;

namespace ZalleLia
{
    /// <summary>
    /// Implements INotifyPropertyChanged so WPF bindings refresh when the selection or a count
    /// changes; the count properties only store the value and raise the event.
    /// </summary>
    public class DeleteRecordsVM : INotifyPropertyChanged
    {
        /// <summary>
        /// Only LoadChurchBooks fills this, and it replaces the whole collection. This property
        /// raises no change notification, so a binding picks up the new instance only if it reads
        /// the property after that call.
        /// </summary>
        public ObservableCollection<ChurchBookVM> ChurchBooks { get; set; }
        /// <summary>
        /// Backing field that UpdateCounts reads directly instead of going through the property.
        /// </summary>
        private ChurchBookVM _selectedChurchBook;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setting a book immediately runs UpdateCounts on the calling thread, which makes twelve
        /// database round trips. SelectedChurchBook is announced before the counts change, and each
        /// count property then raises its own event as it is set.
        /// </summary>
        public ChurchBookVM SelectedChurchBook
        {
            get { return _selectedChurchBook; }
            set
            {
                _selectedChurchBook = value;
                NotifyPropertyChanged("SelectedChurchBook");
                // UpdateCounts reads _selectedChurchBook, so the field must be assigned before
                // this call.
                UpdateCounts();
            }
        }

        /// <summary>
        /// Old* counts hold the selected book's records dated on or before the cut-off in
        /// UpdateCounts. Transfer* counts hold records matched through tblECBTransactions. A record
        /// can meet both filters, so the two counts of one kind may overlap and should not be added
        /// together.
        /// </summary>
        private int _OldCountBaptism;
        public int OldCountBaptism
         {
            get { return _OldCountBaptism; }
            set
            {
                _OldCountBaptism = value;
                NotifyPropertyChanged("OldCountBaptism");
            }
         }
        
        private int _TransferCountBaptism;
        public int TransferCountBaptism
         {
            get {return _TransferCountBaptism; }
            set
            {
                _TransferCountBaptism = value;
                NotifyPropertyChanged("TransferCountBaptism");
            }
        }

        private int _OldCountConfirmation;
        public int OldCountConfirmation 
        { 
            get { return _OldCountConfirmation; }
            set
            {
                _OldCountConfirmation = value;
                NotifyPropertyChanged("OldCountConfirmation");
            }
        }
        
        private int _TransferCountConfirmation;
        public int TransferCountConfirmation 
        { 
            get { return _TransferCountConfirmation; }
            set
            {
                _TransferCountConfirmation = value;
                NotifyPropertyChanged("TransferCountConfirmation");
            }
         }

        private int _OldCountMarriage;
        public int OldCountMarriage 
        {
            get { return _OldCountMarriage; }
            set
            {
                _OldCountMarriage = value;
                NotifyPropertyChanged("OldCountMarriage");
            }  
        }
        
        private int _TransferCountMarriage;
        public int TransferCountMarriage 
        {
            get { return _TransferCountMarriage; }
            set
            {
                _TransferCountMarriage = value;
                NotifyPropertyChanged("TransferCountMarriage");
            }  
        }

        private int _OldCountApplied;
        public int OldCountApplied 
        {
            get { return _OldCountApplied; }
            set
            {
                _OldCountApplied = value;
                NotifyPropertyChanged("OldCountApplied");
            }  
        }
        
        private int _TransferCountApplied;
        public int TransferCountApplied 
        {
            get { return _TransferCountApplied; }
            set
            {
                _TransferCountApplied = value;
                NotifyPropertyChanged("TransferCountApplied");
            }  
        }

        private int _OldCountResigned;
        public int OldCountResigned 
        {
            get { return _OldCountResigned; }
            set
            {
                _OldCountResigned = value;
                NotifyPropertyChanged("OldCountResigned");
            }  
        }
         
        private int _TransferCountResigned;
        public int TransferCountResigned 
        {
            get { return _TransferCountResigned; }
            set
            {
                _TransferCountResigned = value;
                NotifyPropertyChanged("TransferCountResigned");
            }  
        }

        private int _OldCountDead;
        public int OldCountDead 
        {
             get { return _OldCountDead; }
            set
            {
                _OldCountDead = value;
                NotifyPropertyChanged("OldCountDead");
            }  
        }
        
        private int _TransferCountDead;
        public int TransferCountDead 
        {
             get { return _TransferCountDead; }
            set
            {
                _TransferCountDead = value;
                NotifyPropertyChanged("TransferCountDead");
            }  
        }
         
        /// <summary>
        /// Raises PropertyChanged with the given name; the strings the setters pass must equal the
        /// property names exactly, or bindings will not refresh.
        /// </summary>
        protected void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Recomputes all twelve counts for the selected book with one scalar query each. The WHERE
        /// clauses repeat those of the two delete methods, so each count is the number of rows that
        /// delete would remove now; keep them in step when either changes. Neither delete method
        /// calls this, so a caller has to call it again to show new figures.
        /// </summary>
        public void UpdateCounts()
        {
            // Reads the backing field, so a book must be selected first; LoadChurchBooks selects
            // one whenever any exist.
            int KID = _selectedChurchBook.KID;

            // Same cut-off as in DeleteRecordsBeforeEChurchBook; the two must stay equal, or the
            // shown Old counts won't match what is deleted.
            DateTime StartupDate = new DateTime(2014, 3, 1);


            // The SQL text is identical in both branches; only the helper class and the parameter
            // type differ.
            if (Settings.IsSql)
            {           
                // The subquery takes RecordId from tblECBTransactions rows with this table's
                // RecordType (2 here, 3 to 7 for the tables below) and Status 2. A record counts
                // only if its Id appears there and its KId is this book.
                string sql = "SELECT COUNT(*) FROM tbLamBaptized WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 2 and Status = 2) And KId =@Kid";
                TransferCountBaptism = TelsaLia.Utils.DBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new SqlParameter("Kid", KID));
                
                sql = "SELECT COUNT(*) FROM tbLamConfirmed WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 3 and Status = 2) And KId =@Kid";
                TransferCountConfirmation = TelsaLia.Utils.DBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new SqlParameter("Kid", KID));
                
                sql = "SELECT COUNT(*) FROM tbLamMarried WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 4 and Status = 2) And KId =@Kid";
                TransferCountMarriage = TelsaLia.Utils.DBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new SqlParameter("Kid", KID));
                
                sql = "SELECT COUNT(*) FROM tbLamApplied WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 5 and Status = 2) And KId =@Kid";
                TransferCountApplied = TelsaLia.Utils.DBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new SqlParameter("Kid", KID));
                
                sql = "SELECT COUNT(*) FROM tbLamWithdrawn WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 6 and Status = 2) And KId =@Kid";
                TransferCountResigned = TelsaLia.Utils.DBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new SqlParameter("Kid", KID));
                
                sql = "SELECT COUNT(*) FROM tbLamDead WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 7 and Status = 2) And KId =@Kid";
                TransferCountDead = TelsaLia.Utils.DBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new SqlParameter("Kid", KID));                 
                
                
                // The date test is inclusive and the cut-off's time part is midnight. A row dated
                // exactly at the cut-off counts, while a row on that day with a later time does
                // not.
                sql = "SELECT COUNT(*) FROM tbLamBaptized WHERE KId =@Kid AND BaptDate <= @StartupDate";
                OldCountBaptism = TelsaLia.Utils.DBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new SqlParameter("Kid", KID),new SqlParameter("StartupDate",StartupDate));

                sql = "SELECT COUNT(*) FROM tbLamConfirmed WHERE KId =@Kid AND ConfDate <= @StartupDate";
                OldCountConfirmation = TelsaLia.Utils.DBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new SqlParameter("Kid", KID), new SqlParameter("StartupDate", StartupDate));

                sql = "SELECT COUNT(*) FROM tbLamMarried WHERE KId =@Kid AND Weddingdate <= @StartupDate";
                OldCountMarriage = TelsaLia.Utils.DBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new SqlParameter("Kid", KID), new SqlParameter("StartupDate", StartupDate));

                sql = "SELECT COUNT(*) FROM tbLamApplied WHERE KId =@Kid AND Applieddate <= @StartupDate";
                OldCountApplied = TelsaLia.Utils.DBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new SqlParameter("Kid", KID), new SqlParameter("Startupdate", StartupDate));

                sql = "SELECT COUNT(*) FROM tbLamWithdrawn WHERE KId =@Kid AND Withdrawdate <= @StartupDate";
                OldCountResigned = TelsaLia.Utils.DBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new SqlParameter("Kid", KID), new SqlParameter("StartupDate", StartupDate));

                sql = "SELECT COUNT(*) FROM tbLamDead WHERE KId =@Kid AND Deathdate <= @StartupDate";
                OldCountDead = TelsaLia.Utils.DBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new SqlParameter("Kid", KID), new SqlParameter("StartupDate", StartupDate));
            
            }
            else
            {  
                // OLE DB binds parameters by position rather than by name, so the parameter
                // objects must be passed in the order their @ placeholders appear in the text.
                string sql = "SELECT COUNT(*) FROM tbLamBaptized WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 2 and Status = 2) And KId =@Kid";
                TransferCountBaptism = OleDBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", KID));
                
                sql = "SELECT COUNT(*) FROM tbLamConfirmed WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 3 and Status = 2) And KId =@Kid";
                TransferCountConfirmation = OleDBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", KID));
                
                sql = "SELECT COUNT(*) FROM tbLamMarried WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 4 and Status = 2) And KId =@Kid";
                TransferCountMarriage = OleDBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", KID));
                
                sql = "SELECT COUNT(*) FROM tbLamApplied WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 5 and Status = 2) And KId =@Kid";
                TransferCountApplied = OleDBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", KID));
                
                sql = "SELECT COUNT(*) FROM tbLamWithdrawn WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 6 and Status = 2) And KId =@Kid";
                TransferCountResigned = OleDBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", KID));
                
                sql = "SELECT COUNT(*) FROM tbLamDead WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 7 and Status = 2) And KId =@Kid";
                TransferCountDead = OleDBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", KID));                 
                
                
                // Kid comes before StartupDate because @Kid precedes @StartupDate in the text.
                // Swapping them would bind the book id to the date test under OLE DB.
                sql = "SELECT COUNT(*) FROM tbLamBaptized WHERE KId =@Kid AND BaptDate <= @StartupDate";
                OldCountBaptism = OleDBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", KID), new OleDbParameter("StartupDate", StartupDate));

                sql = "SELECT COUNT(*) FROM tbLamConfirmed WHERE KId =@Kid AND ConfDate <= @StartupDate";
                OldCountConfirmation = OleDBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", KID), new OleDbParameter("StartupDate", StartupDate));

                sql = "SELECT COUNT(*) FROM tbLamMarried WHERE KId =@Kid AND Weddingdate <= @StartupDate";
                OldCountMarriage = OleDBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", KID), new OleDbParameter("StartupDate", StartupDate));

                sql = "SELECT COUNT(*) FROM tbLamApplied WHERE KId =@Kid AND Applieddate <= @StartupDate";
                OldCountApplied = OleDBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", KID), new OleDbParameter("Startupdate", StartupDate));

                sql = "SELECT COUNT(*) FROM tbLamWithdrawn WHERE KId =@Kid AND Withdrawdate <= @StartupDate";
                OldCountResigned = OleDBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", KID), new OleDbParameter("StartupDate", StartupDate));

                sql = "SELECT COUNT(*) FROM tbLamDead WHERE KId =@Kid AND Deathdate <= @StartupDate";
                OldCountDead = OleDBUtils.GetScalarFromSql<int>(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", KID), new OleDbParameter("StartupDate", StartupDate));

            }
        }

        /// <summary>
        /// Deletes the given book's rows of all six kinds that the transaction subquery matches,
        /// then removes orphaned sponsor and child rows. It takes the book id as an argument
        /// instead of reading SelectedChurchBook. It returns true when every statement ran; any
        /// exception reaches the caller, so false is never returned.
        /// </summary>
        public bool DeleteRecordsTransferredToEChurchbook(int Kid)
        {
            try
            {               
                // Each DELETE is a separate Execute call; if one throws, the later ones and the
                // orphan cleanup are skipped.
                if (Settings.IsSql)
                {
                    // Same filter as the TransferCountBaptism query; the table and RecordType
                    // pairs match those in UpdateCounts one to one, down to tbLamDead with 7.
                    string sql = "DELETE FROM tbLamBaptized WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 2 and Status = 2) And KId =@Kid";
                    TelsaLia.Utils.DBUtils.Execute(Settings.ConnectionString, sql, false, new SqlParameter("Kid", Kid));
                    
                    sql = "DELETE FROM tbLamConfirmed WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 3 and Status = 2) And KId =@Kid";
                    TelsaLia.Utils.DBUtils.Execute(Settings.ConnectionString, sql, false, new SqlParameter("Kid", Kid));
                    
                    sql = "DELETE FROM tbLamMarried WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 4 and Status = 2) And KId =@Kid";
                    TelsaLia.Utils.DBUtils.Execute(Settings.ConnectionString, sql, false, new SqlParameter("Kid", Kid));
                    
                    sql = "DELETE FROM tbLamApplied WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 5 and Status = 2) And KId =@Kid";
                    TelsaLia.Utils.DBUtils.Execute(Settings.ConnectionString, sql, false, new SqlParameter("Kid", Kid));
                    
                    sql = "DELETE FROM tbLamWithdrawn WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 6 and Status = 2) And KId =@Kid";
                    TelsaLia.Utils.DBUtils.Execute(Settings.ConnectionString, sql, false, new SqlParameter("Kid", Kid));
                    
                    sql = "DELETE FROM tbLamDead WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 7 and Status = 2) And KId =@Kid";
                    TelsaLia.Utils.DBUtils.Execute(Settings.ConnectionString, sql, false, new SqlParameter("Kid", Kid));

                }
                else
                { 
                    // Each statement here has a single placeholder, so parameter order cannot go
                    // wrong in this branch.
                    string sql = "DELETE FROM tbLamBaptized WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 2 and Status = 2) And KId =@Kid";
                    OleDBUtils.Execute(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", Kid));
                    
                    sql = "DELETE FROM tbLamConfirmed WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 3 and Status = 2) And KId =@Kid";
                    OleDBUtils.Execute(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", Kid));
                    
                    sql = "DELETE FROM tbLamMarried WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 4 and Status = 2) And KId =@Kid";
                    OleDBUtils.Execute(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", Kid));
                    
                    sql = "DELETE FROM tbLamApplied WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 5 and Status = 2) And KId =@Kid";
                    OleDBUtils.Execute(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", Kid));
                    
                    sql = "DELETE FROM tbLamWithdrawn WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 6 and Status = 2) And KId =@Kid";
                    OleDBUtils.Execute(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", Kid));

                    sql = "DELETE FROM tbLamDead WHERE Id IN (SELECT RecordId FROM tblECBTransactions WHERE RecordType = 7 and Status = 2) And KId =@Kid";
                    OleDBUtils.Execute(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", Kid));

                    
                }
                // Runs only after all six deletes succeeded, so removed baptisms and marriages
                // have already left their sponsors and children as orphans.
                RemoveSponsorsAndChildrenWithoutOwner();
                return true;
            }
            catch(Exception)
            {
                // Rethrowing keeps the original exception and stack trace for the caller, unlike
                // DeleteRecordsBeforeEChurchBook, which returns false instead.
                throw;
            }
        }

        /// <summary>
        /// Deletes sponsor rows whose BaptizedId has no row in tbLamBaptized and child rows whose
        /// MarriedId has no row in tbLamMarried. This runs across all church books, not just the
        /// one just cleaned. Rows whose link column is NULL are kept, because NOT IN yields unknown
        /// rather than true for a NULL value. It always returns true; failures surface as
        /// exceptions.
        /// </summary>
        private bool RemoveSponsorsAndChildrenWithoutOwner()
        {
            if (Settings.IsSql)
            {
                string sql = "DELETE FROM tbLaMFadder WHERE BaptizedId NOT IN (SELECT Id FROM tbLamBaptized)";
                // An empty parameter array is passed because the statement has no placeholders.
                TelsaLia.Utils.DBUtils.Execute(Settings.ConnectionString, sql, false, new List<SqlParameter>().ToArray());
                sql = "DELETE FROM tbLamChildren WHERE MarriedId NOT IN (SELECT Id from tbLamMarried)";
                TelsaLia.Utils.DBUtils.Execute(Settings.ConnectionString, sql, false, new List<SqlParameter>().ToArray());
            }
            else
            { 
                string sql = "DELETE FROM tbLaMFadder WHERE BaptizedId NOT IN (SELECT Id FROM tbLamBaptized)";
                OleDBUtils.Execute(Settings.ConnectionString, sql, false, new List<OleDbParameter>().ToArray());
                sql = "DELETE FROM tbLamChildren WHERE MarriedId NOT IN (SELECT Id from tbLamMarried)";
                OleDBUtils.Execute(Settings.ConnectionString, sql, false, new List<OleDbParameter>().ToArray());
            }
            return true;
        }

        /// <summary>
        /// Deletes the book's rows of all six kinds dated on or before the cut-off, then cleans
        /// orphans. It refuses when IsTransfered, loaded from HistoricalDataIsTransfered, is false.
        /// The user is then told in a message box that the historical data must first be sent to
        /// the central server, and false is returned without touching the database.
        /// </summary>
        public bool DeleteRecordsBeforeEChurchBook(ChurchBookVM churchBook)
        {           
            if (!churchBook.IsTransfered)
            {
                MessageBox.Show("Historiske data for denne kirkeboken må overføres til sentral server, før du kan slette datene.", "Overfør historiske data"
                                                , MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }

            // Must equal the cut-off in UpdateCounts so the Old counts match what this removes.
            DateTime StartupDate = new DateTime(2014, 3, 1);
            // Any exception from a delete or the orphan cleanup is caught and turned into false,
            // so the return value alone cannot tell a failure from a refusal. Statements that ran
            // before the failure are not undone here.
            try
            {
                if (Settings.IsSql)
                {
                    string sql = "DELETE FROM tbLamBaptized WHERE KId =@Kid AND BaptDate <= @StartupDate";
                    // Uses the argument's KID, not the selected book; the filters are the Old
                    // count filters from UpdateCounts.
                    TelsaLia.Utils.DBUtils.Execute(Settings.ConnectionString, sql, false, new SqlParameter("Kid", churchBook.KID), new SqlParameter("StartupDate", StartupDate));

                    sql = "DELETE FROM tbLamConfirmed WHERE KId =@Kid AND ConfDate <= @StartupDate";
                    TelsaLia.Utils.DBUtils.Execute(Settings.ConnectionString, sql, false, new SqlParameter("Kid", churchBook.KID), new SqlParameter("StartupDate", StartupDate));

                    sql = "DELETE FROM tbLamMarried WHERE KId =@Kid AND Weddingdate <= @StartupDate";
                    TelsaLia.Utils.DBUtils.Execute(Settings.ConnectionString, sql, false, new SqlParameter("Kid", churchBook.KID), new SqlParameter("StartupDate", StartupDate));

                    sql = "DELETE FROM tbLamApplied WHERE KId =@Kid AND Applieddate <= @StartupDate";
                    TelsaLia.Utils.DBUtils.Execute(Settings.ConnectionString, sql, false, new SqlParameter("Kid", churchBook.KID), new SqlParameter("Startupdate", StartupDate));

                    sql = "DELETE FROM tbLamWithdrawn WHERE KId =@Kid AND Withdrawdate <= @StartupDate";
                    TelsaLia.Utils.DBUtils.Execute(Settings.ConnectionString, sql, false, new SqlParameter("Kid", churchBook.KID), new SqlParameter("StartupDate", StartupDate));

                    sql = "DELETE FROM tbLamDead WHERE KId =@Kid AND Deathdate <= @StartupDate";
                    TelsaLia.Utils.DBUtils.Execute(Settings.ConnectionString, sql, false, new SqlParameter("Kid", churchBook.KID), new SqlParameter("StartupDate", StartupDate));
                   
                }
                else
                { 
                    // Under OLE DB the Kid parameter must stay first and StartupDate second to
                    // follow the placeholder order.
                    string sql = "DELETE FROM tbLamBaptized WHERE KId =@Kid AND BaptDate <= @StartupDate";
                    OleDBUtils.Execute(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", churchBook.KID), new OleDbParameter("StartupDate", StartupDate));

                    sql = "DELETE FROM tbLamConfirmed WHERE KId =@Kid AND ConfDate <= @StartupDate";
                    OleDBUtils.Execute(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", churchBook.KID), new OleDbParameter("StartupDate", StartupDate));

                    sql = "DELETE FROM tbLamMarried WHERE KId =@Kid AND Weddingdate <= @StartupDate";
                    OleDBUtils.Execute(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", churchBook.KID), new OleDbParameter("StartupDate", StartupDate));

                    sql = "DELETE FROM tbLamApplied WHERE KId =@Kid AND Applieddate <= @StartupDate";
                    OleDBUtils.Execute(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", churchBook.KID), new OleDbParameter("Startupdate", StartupDate));

                    sql = "DELETE FROM tbLamWithdrawn WHERE KId =@Kid AND Withdrawdate <= @StartupDate";
                    OleDBUtils.Execute(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", churchBook.KID), new OleDbParameter("StartupDate", StartupDate));

                    sql = "DELETE FROM tbLamDead WHERE KId =@Kid AND Deathdate <= @StartupDate";
                    OleDBUtils.Execute(Settings.ConnectionString, sql, false, new OleDbParameter("Kid", churchBook.KID), new OleDbParameter("StartupDate", StartupDate));
                    
                }
                // Skipped if any delete above throws; the catch then returns false.
                RemoveSponsorsAndChildrenWithoutOwner();  
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        
        /// <summary>
        /// Reads every church book joined with its tbLamSokn row and rebuilds ChurchBooks from the
        /// result. The inner join leaves out any book whose SoknId has no matching tbLamSokn row.
        /// </summary>
        public void LoadChurchBooks()
        {
            ChurchBooks = new ObservableCollection<ChurchBookVM>();

            DataTable dt = null;
            if (Settings.IsSql)
            {
                // Same query text for both providers; there are no placeholders, so the parameter
                // array is empty.
                dt = TelsaLia.Utils.DBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT CB.Id,CB.KirkebokNavn,CB.TransferedDate,CB.HistoricalDataIsTransfered, S.OrganizationNumber FROM tbLaMChurchBooks CB INNER JOIN tbLamSokn S ON CB.SoknId = S.ID", false, new List<SqlParameter>().ToArray());               
            }
            else
            {
                dt = OleDBUtils.GetDataTableFromSql(Settings.ConnectionString, "SELECT CB.Id,CB.KirkebokNavn,CB.TransferedDate,CB.HistoricalDataIsTransfered, S.OrganizationNumber FROM tbLaMChurchBooks CB INNER JOIN tbLamSokn S ON CB.SoknId = S.ID", false, new List<OleDbParameter>().ToArray());
            }

            // Columns are read by position in SELECT-list order: 0 Id, 1 KirkebokNavn, 2
            // TransferedDate, 3 HistoricalDataIsTransfered, 4 OrganizationNumber. Reordering the
            // list breaks these casts.
            foreach (DataRow row in dt.Rows)
            {
                // Id is cast without a DBNull check. The other columns fall back to an empty
                // string, DateTime.MinValue or false, so a book whose flag is NULL counts as not
                // transferred and DeleteRecordsBeforeEChurchBook will refuse it.
                ChurchBookVM cbVM = new ChurchBookVM()
                {
                    DoUpload = true,
                    KID = (int)row[0],
                    Name = row[1] != DBNull.Value ? (string)row[1] : "",
                    OrganizationNumber = row[4] != DBNull.Value ? (string)row[4] : "",
                    TransferDate = row[2] != DBNull.Value ? (DateTime)row[2] : DateTime.MinValue,
                    IsTransfered = row[3] != DBNull.Value ? (bool)row[3] : false
                };
                ChurchBooks.Add(cbVM);
            }

            // Selecting the first book runs UpdateCounts through the setter. With no books,
            // nothing is selected and the counts keep their previous values.
            if (ChurchBooks.Count > 0)
            {
                SelectedChurchBook = ChurchBooks[0];
            }

        } 
    }
}
