/*
 * Copies reference data from a remote web service into a local OleDb database. One routine
 * replaces the whole tbZip table, and the other upserts tbSokn, tbFlr, tbProsti and tbBisp from
 * either a full download or a download of changes since the last run. The load handler creates the
 * shared connection and reads the last download time from the current user's registry. Each update
 * opens that connection, does all its writes in one transaction on the UI thread, pumps the
 * dispatcher after each row so progress stays visible, and closes the connection in finally. After
 * a successful catalogue commit, the run's start time goes back to the registry as the cut-off for
 * the next incremental request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Microsoft.Win32;
using OppdaterSokn.SokneKatalogService;

namespace OppdaterSokn
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Shared by both update routines and created once in Window_Loaded_1. Each routine opens
        /// it at the start of a run and closes it in its finally block, so it stays closed between
        /// runs.
        /// </summary>
        private OleDbConnection TelsaLiaConnection;
        /// <summary>
        /// Cut-off passed to the GetChanged* service calls when "download all" is unchecked. It is
        /// set only in Window_Loaded_1, so it stays fixed for the window's lifetime even after
        /// WriteLastDownload stores a newer value.
        /// </summary>
        private DateTime LastDownload;

        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the postal code table. Every existing tbZip row is deleted inside a
        /// transaction, then each record from the service is inserted in the same transaction. A
        /// commit at the end makes the delete and the inserts take effect together.
        /// </summary>
        public void UpdatePostnr()
        {
            try
            {
                // The loop below pumps the dispatcher, so clicks can still be handled during a
                // run. Disabling the three buttons stops a second update from starting on the same
                // connection in the middle of this one.
                Cursor = Cursors.Wait;
                btnClose.IsEnabled = false;
                btnUpdate.IsEnabled = false;
                btnUpdateZip.IsEnabled = false;

                var client = new SokneKatalogServiceClient();

                TelsaLiaConnection.Open();

                // The delete runs before the service call and inside the transaction, so tbZip is
                // only emptied for good if the commit at the end is reached.
                OleDbTransaction transaction = TelsaLiaConnection.BeginTransaction();
                string queryString = "DELETE FROM tbZip";

                var command = new OleDbCommand(queryString, TelsaLiaConnection, transaction);
                command.ExecuteNonQuery();

                var data = client.GetPostnr();

                int i = 0;
                // The bar's maximum is the record count and its value is the 1-based row number.
                // For example, with 5000 postcodes the bar is full when row 5000 has been
                // inserted.
                progSokn.Maximum = data.Count();
                foreach (var postnr in data)
                {
                    i += 1;
                    progSokn.Value = i;
                    txtProgress.Text = String.Format("Oppdater postnummer {0} av {1}", i, data.Count());
                    // Queues an empty delegate at Background priority and waits for it.
                    // Higher-priority render and input work is processed first, so the progress
                    // bar and text repaint even though this loop runs on the UI thread.
                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, new Action(delegate { }));

                    // The App flag picks between two schemas. The 4-column form has no Id or
                    // Category, and the 6-column form also takes a generated Id and the service's
                    // Kategori.
                    if (((App)Application.Current).IsLabSak)
                        queryString = "INSERT INTO tbZip (Zip,City,SNo,State) VALUES (?,?,?,?)";
                    else
                        queryString = "INSERT INTO tbZip (Id,Zip,City,SNo,State,Category) VALUES (?,?,?,?,?,?)";

                    command = new OleDbCommand(queryString, TelsaLiaConnection, transaction);
                    // The Id written is the running counter i, so ids are 1, 2, 3 and so on in
                    // service order, not values taken from the service.
                    if (!((App)Application.Current).IsLabSak)
                        command.Parameters.AddWithValue("@Id", i);

                    // OleDb binds '?' placeholders by position, not by name. The order of the
                    // AddWithValue calls must match the column list, which is why @KNr fills SNo
                    // and @Kommune fills State.
                    command.Parameters.AddWithValue("@Zip", postnr.PostNr);
                    command.Parameters.AddWithValue("@City", postnr.Possted);
                    command.Parameters.AddWithValue("@KNr", postnr.KommuneNr);
                    command.Parameters.AddWithValue("@Kommune", postnr.Kommune);
                    if (!((App)Application.Current).IsLabSak)
                        command.Parameters.AddWithValue("@Kategori", postnr.Kategori);

                    command.ExecuteNonQuery();
                }

                if (transaction != null)
                    transaction.Commit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs whether the update succeeded or failed, so the status text reads "Fullført"
                // and the buttons come back in both cases. Closing here releases the connection
                // opened at the start of the run.
                Cursor = Cursors.Arrow;
                txtProgress.Text = "Fullført";
                btnClose.IsEnabled = true;
                btnUpdate.IsEnabled = true;
                btnUpdateZip.IsEnabled = true;

                TelsaLiaConnection.Close();
            }
        }

        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            UpdateSokneKatalog();
        }

        /// <summary>
        /// Downloads four sets of records (sokn, fellesråd, prosti and bispedømme), either complete
        /// or changed since LastDownload. They are written to tbSokn, tbFlr, tbProsti and tbBisp in
        /// one transaction. Each record is updated if its Id already exists in the table, and
        /// inserted otherwise. Only a run that commits writes a new last-download time.
        /// </summary>
        public void UpdateSokneKatalog()
        {
            try
            {
                // Captured before any service call. Storing this time instead of the finish time
                // means records changed while the download was running fall inside the next
                // incremental window.
                var downloadStarted = DateTime.Now;
                TelsaLiaConnection.Open();

                Cursor = Cursors.Wait;
                btnClose.IsEnabled = false;
                btnUpdate.IsEnabled = false;
                btnUpdateZip.IsEnabled = false;

                var queryString = "";
                var client = new SokneKatalogServiceClient();

                var data = new List<SoknDTO>();
                // The same radio option controls all four downloads. Either every list is the full
                // set, or every list holds only the changes since LastDownload.
                if (optDownloadAll.IsChecked ?? false)
                    data.AddRange(client.GetSokn());
                else
                    data.AddRange(client.GetChangedSokn(LastDownload));

                var dataFlr = new List<FellesraadDTO>();
                if (optDownloadAll.IsChecked ?? false)
                    dataFlr.AddRange(client.GetFellesraad());
                else
                    dataFlr.AddRange(client.GetChangedFlr(LastDownload));

                var dataProsti = new List<ProstiDTO>();
                if (optDownloadAll.IsChecked ?? false)
                    dataProsti.AddRange(client.GetProsti());
                else
                    dataProsti.AddRange(client.GetChangedProsti(LastDownload));

                var dataBisp = new List<BispDTO>();
                if (optDownloadAll.IsChecked ?? false)
                    dataBisp.AddRange(client.GetBisp());
                else
                    dataBisp.AddRange(client.GetChangedBisp(LastDownload));

                // The transaction starts only after all four downloads have finished, so a failing
                // service call leaves the database untouched.
                OleDbTransaction transaction = TelsaLiaConnection.BeginTransaction();

                // The tables are cleared only on a full download, and only when every list looks
                // complete: more than 1000 sokn, more than 100 fellesråd, and at least one prosti
                // and one bispedømme. For example, a full download returning 800 sokn skips the
                // clear, so existing rows are updated in place and rows missing from the download
                // stay.
                if ((optDownloadAll.IsChecked ?? false) && data.Count > 1000 && dataFlr.Count > 100 && dataProsti.Count > 0 && dataBisp.Count > 0)
                {
                    ClearTables(transaction);
                }

                // The existing Ids are read inside the same transaction. After ClearTables these
                // reads return no rows, so every downloaded record goes down the INSERT branch.
                queryString = "SELECT Id FROM tbSokn";

                var adapter = new OleDbDataAdapter(queryString, TelsaLiaConnection);
                adapter.SelectCommand.Transaction = transaction;

                var dataset = new DataSet();
                adapter.Fill(dataset);

                // Keyed on the string Id column. The loop below only checks whether a key is
                // present, to choose between UPDATE and INSERT.
                var dictSokn = dataset.Tables[0].TableToDictionary(r => r.Field<string>("Id"), r => new { Id = r.Field<string>("Id") });

                queryString = "SELECT Id FROM tbFlr";

                adapter = new OleDbDataAdapter(queryString, TelsaLiaConnection);
                adapter.SelectCommand.Transaction = transaction;

                dataset = new DataSet();
                adapter.Fill(dataset);

                var dictFlr = dataset.Tables[0].TableToDictionary(r => r.Field<string>("Id"), r => new { Id = r.Field<string>("Id") });

                queryString = "SELECT Id FROM tbProsti";

                adapter = new OleDbDataAdapter(queryString, TelsaLiaConnection);
                adapter.SelectCommand.Transaction = transaction;

                dataset = new DataSet();
                adapter.Fill(dataset);

                var dictProsti = dataset.Tables[0].TableToDictionary(r => r.Field<string>("Id"), r => new { Id = r.Field<string>("Id") });

                queryString = "SELECT Id FROM tbBisp";

                adapter = new OleDbDataAdapter(queryString, TelsaLiaConnection);
                adapter.SelectCommand.Transaction = transaction;

                dataset = new DataSet();
                adapter.Fill(dataset);

                var dictBisp = dataset.Tables[0].TableToDictionary(r => r.Field<string>("Id"), r => new { Id = r.Field<string>("Id") });

                // The progress bar is reused for each of the four loops and reset to 0 with a new
                // maximum before each one.
                progSokn.Maximum = data.Count();
                var i = 0;
                foreach (var sokn in data)
                {
                    i += 1;
                    progSokn.Value = i;
                    txtProgress.Text = String.Format("Oppdater Sokn {0} av {1} ({2})", i, data.Count(), sokn.SoknName);

                    // The dictionary is built once before the loop. A downloaded Id that appears
                    // twice in the same list is therefore inserted on both occurrences, because
                    // the dictionary is not updated after an insert.
                    if (dictSokn.ContainsKey(sokn.Id))
                    {
                        // Oppdater
                        queryString = "UPDATE tbSokn SET flr_id=?,prosti_id=?,proste_sete=?,Prestegjeld_ID=?,Name=?,address1=?,address2=?,zip=?,phone1=?,phone2=?,fax=?,email =?,URL=?,Nynorsk=? where Id = ?";
                        // Because binding is positional, the key parameter @Id is added last here
                        // to fill the WHERE clause, while in the INSERT below it is added first to
                        // fill the id column.
                        var cmd = new OleDbCommand(queryString, TelsaLiaConnection, transaction);

                        cmd.Parameters.AddWithValue("@Flr_Id", sokn.Flr_id);
                        cmd.Parameters.AddWithValue("@prosti_id", sokn.Prosti_id);
                        cmd.Parameters.AddWithValue("@prost_sete", sokn.Proste_sete);
                        cmd.Parameters.AddWithValue("@prestegjeld_id", sokn.Prestegjeld_id);
                        cmd.Parameters.AddWithValue("@Name", sokn.SoknName.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Address1", sokn.Address1.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Address2", sokn.Address2.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Zip", sokn.Zip.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Phone1", sokn.Phone1.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Phone2", sokn.Phone2.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Fax", sokn.Fax.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Email", sokn.Email.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@URL", sokn.Url.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Nynorsk", sokn.Nynorsk);
                        cmd.Parameters.AddWithValue("@Id", sokn.Id);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // The column list and the fifteen placeholders must stay in the same order
                        // as the fifteen AddWithValue calls that follow.
                        queryString = "INSERT INTO tbSokn (id,flr_id,prosti_id,proste_sete,Prestegjeld_ID,Name,address1,address2,zip,phone1,phone2,fax,email ,URL,Nynorsk) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                        var cmd = new OleDbCommand(queryString, TelsaLiaConnection, transaction);

                        cmd.Parameters.AddWithValue("@Id", sokn.Id);
                        cmd.Parameters.AddWithValue("@Flr_Id", sokn.Flr_id);
                        cmd.Parameters.AddWithValue("@prosti_id", sokn.Prosti_id);
                        cmd.Parameters.AddWithValue("@prost_sete", sokn.Proste_sete);
                        cmd.Parameters.AddWithValue("@prestegjeld_id", sokn.Prestegjeld_id);
                        cmd.Parameters.AddWithValue("@Name", sokn.SoknName.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Address1", sokn.Address1.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Address2", sokn.Address2.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Zip", sokn.Zip.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Phone1", sokn.Phone1.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Phone2", sokn.Phone2.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Fax", sokn.Fax.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Email", sokn.Email.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@URL", sokn.Url.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Nynorsk", sokn.Nynorsk);

                        cmd.ExecuteNonQuery();
                    }

                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, new Action(delegate { }));
                }

                progSokn.Value = 0;
                i = 0;
                progSokn.Maximum = dataFlr.Count();
                foreach (var flr in dataFlr)
                {
                    i += 1;
                    progSokn.Value = i;
                    txtProgress.Text = String.Format("Oppdater Fellesråd {0} av {1} ({2})", i, dataFlr.Count(), flr.FlrName);

                    // Same upsert pattern as tbSokn, but tbFlr rows carry bisp_id in place of the
                    // flr, prosti and prestegjeld keys.
                    if (dictFlr.ContainsKey(flr.Id))
                    {
                        // Oppdater
                        queryString = "UPDATE tbFlr SET bisp_id=?,name=?,address1=?,address2=?,zip=?,phone1=?,phone2=?,fax=?,email=?,URL=?,Nynorsk=? WHERE Id=?";

                        var cmd = new OleDbCommand(queryString, TelsaLiaConnection, transaction);

                        cmd.Parameters.AddWithValue("@bisp_id", flr.Bisp_id);
                        cmd.Parameters.AddWithValue("@Name", flr.FlrName.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Address1", flr.Address1.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Address2", flr.Address2.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Zip", flr.Zip.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Phone1", flr.Phone1.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Phone2", flr.Phone2.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Fax", flr.Fax.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Email", flr.Email.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@URL", flr.Url.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Nynorsk", flr.Nynorsk);
                        cmd.Parameters.AddWithValue("@Id", flr.Id);

                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        queryString = "INSERT INTO tbFlr (id,bisp_id,Name,address1,address2,zip,phone1,phone2,fax,email,URL,Nynorsk) VALUES (?,?,?,?,?,?,?,?,?,?,?,?)";
                        var cmd = new OleDbCommand(queryString, TelsaLiaConnection, transaction);

                        cmd.Parameters.AddWithValue("@Id", flr.Id);
                        cmd.Parameters.AddWithValue("@bisp_id", flr.Bisp_id);
                        cmd.Parameters.AddWithValue("@Name", flr.FlrName.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Address1", flr.Address1.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Address2", flr.Address2.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Zip", flr.Zip.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Phone1", flr.Phone1.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Phone2", flr.Phone2.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Fax", flr.Fax.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Email", flr.Email.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@URL", flr.Url.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Nynorsk", flr.Nynorsk);
                        cmd.ExecuteNonQuery();
                    }

                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, new Action(delegate { }));
                }

                progSokn.Value = 0;
                i = 0;
                progSokn.Maximum = dataProsti.Count();
                foreach (var prosti in dataProsti)
                {
                    i += 1;
                    progSokn.Value = i;
                    txtProgress.Text = String.Format("Oppdater Prosti {0} av {1} ({2})", i, dataProsti.Count(), prosti.ProstiName);

                    // Same upsert pattern again. Here Email is the one text value bound as DBNull
                    // when absent instead of going through EmptyIfNull.
                    if (dictProsti.ContainsKey(prosti.Id))
                    {
                        // Oppdater
                        queryString = "UPDATE tbProsti SET bisp_id=?,name=?,address1=?,address2=?,zip=?,phone1=?,phone2=?,fax=?,email=?,URL=?,Nynorsk=? WHERE Id=?";

                        var cmd = new OleDbCommand(queryString, TelsaLiaConnection, transaction);

                        cmd.Parameters.AddWithValue("@bisp_id", prosti.Bisp_id);
                        cmd.Parameters.AddWithValue("@Name", prosti.ProstiName.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Address1", prosti.Address1.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Address2", prosti.Address2.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Zip", prosti.Zip.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Phone1", prosti.Phone1.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Phone2", prosti.Phone2.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Fax", prosti.Fax.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Email", (object)prosti.Email ?? DBNull.Value); // Kan ikke bruke .EmptyIfNull() fordi feltet er settet til 255 tegn, og vil gi feil i oppdateringen dersom felt er tomt
                        cmd.Parameters.AddWithValue("@URL", prosti.Url.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Nynorsk", prosti.Nynorsk);
                        cmd.Parameters.AddWithValue("@Id", prosti.Id);

                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        queryString = "INSERT INTO tbProsti (id,bisp_id,Name,address1,address2,zip,phone1,phone2,fax,email,URL,Nynorsk) VALUES (?,?,?,?,?,?,?,?,?,?,?,?)";
                        var cmd = new OleDbCommand(queryString, TelsaLiaConnection, transaction);

                        cmd.Parameters.AddWithValue("@Id", prosti.Id);
                        cmd.Parameters.AddWithValue("@bisp_id", prosti.Bisp_id);
                        cmd.Parameters.AddWithValue("@Name", prosti.ProstiName.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Address1", prosti.Address1.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Address2", prosti.Address2.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Zip", prosti.Zip.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Phone1", prosti.Phone1.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Phone2", prosti.Phone2.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Fax", prosti.Fax.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Email", (object)prosti.Email ?? DBNull.Value); // Kan ikke bruke .EmptyIfNull() fordi feltet er settet til 255 tegn, og vil gi feil i innsettingen dersom felt er tomt
                        cmd.Parameters.AddWithValue("@URL", prosti.Url.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Nynorsk", prosti.Nynorsk);
                        cmd.ExecuteNonQuery();
                    }

                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, new Action(delegate { }));
                }

                progSokn.Value = 0;
                i = 0;
                progSokn.Maximum = dataBisp.Count();
                foreach (var bisp in dataBisp)
                {
                    i += 1;
                    progSokn.Value = i;
                    txtProgress.Text = String.Format("Oppdater Bispedømmer {0} av {1} ({2})", i, dataBisp.Count(), bisp.BispeName);

                    // The bispedømme update also writes Notes and Short. The square brackets quote
                    // those two column names as identifiers in the SQL text.
                    if (dictBisp.ContainsKey(bisp.Id))
                    {
                        // Oppdater
                        queryString = "UPDATE tbBisp SET name=?,address1=?,address2=?,zip=?,phone1=?,phone2=?,fax=?,email=?,URL=?,[Notes]=?,[Short]=?,Nynorsk=? WHERE Id=?";

                        var cmd = new OleDbCommand(queryString, TelsaLiaConnection, transaction);

                        cmd.Parameters.AddWithValue("@Name", bisp.BispeName.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Address1", bisp.Address1.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Address2", bisp.Address2.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Zip", bisp.Zip.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Phone1", bisp.Phone1.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Phone2", bisp.Phone2.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Fax", bisp.Fax.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Email", bisp.Email.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@URL", bisp.Url.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Notes", bisp.Notes.EmptyIfNull());
                        // Short is passed as received, without EmptyIfNull, unlike the text fields
                        // around it.
                        cmd.Parameters.AddWithValue("@Short", bisp.Short);
                        cmd.Parameters.AddWithValue("@Nynorsk", bisp.Nynorsk);
                        cmd.Parameters.AddWithValue("@Id", bisp.Id);

                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        queryString = "INSERT INTO tbBisp (id,Name,address1,address2,zip,phone1,phone2,fax,email,URL,[Notes],[Short],Nynorsk) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";
                        var cmd = new OleDbCommand(queryString, TelsaLiaConnection, transaction);

                        cmd.Parameters.AddWithValue("@Id", bisp.Id);
                        cmd.Parameters.AddWithValue("@Name", bisp.BispeName.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Address1", bisp.Address1.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Address2", bisp.Address2.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Zip", bisp.Zip.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Phone1", bisp.Phone1.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Phone2", bisp.Phone2.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Fax", bisp.Fax.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Email", bisp.Email.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@URL", bisp.Url.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Notes", bisp.Notes.EmptyIfNull());
                        cmd.Parameters.AddWithValue("@Short", bisp.Short);
                        cmd.Parameters.AddWithValue("@Nynorsk", bisp.Nynorsk);

                        cmd.ExecuteNonQuery();
                    }
                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, new Action(delegate { }));
                }

                // Commits all four tables at once. An exception anywhere above skips both this
                // commit and WriteLastDownload, so the stored cut-off stays as it was and the next
                // incremental run asks for the same range again.
                transaction.Commit();

                WriteLastDownload(downloadStarted);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Arrow;
                txtProgress.Text = "Fullført";
                btnClose.IsEnabled = true;
                btnUpdate.IsEnabled = true;
                btnUpdateZip.IsEnabled = true;

                TelsaLiaConnection.Close();
            }
        }

        /// <summary>
        /// Deletes every row from the four catalogue tables within the caller's transaction, so the
        /// deletions only last if UpdateSokneKatalog later commits. An exception here is shown in a
        /// message box and not rethrown, so the caller goes on to read and upsert.
        /// </summary>
        private void ClearTables(OleDbTransaction transaction)
        {
            try
            {
                string queryString = "DELETE FROM tbSokn";
                var command = new OleDbCommand(queryString, TelsaLiaConnection, transaction);
                command.ExecuteNonQuery();

                queryString = "DELETE FROM tbFlr";
                command = new OleDbCommand(queryString, TelsaLiaConnection, transaction);
                command.ExecuteNonQuery();

                queryString = "DELETE FROM tbBisp";
                command = new OleDbCommand(queryString, TelsaLiaConnection, transaction);
                command.ExecuteNonQuery();

                queryString = "DELETE FROM tbProsti";
                command = new OleDbCommand(queryString, TelsaLiaConnection, transaction);
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stores the run's start time under the current user's Settings key, opening it for
        /// writing or creating it if it is absent. Any exception is caught and discarded, so a
        /// registry failure does not change the outcome shown to the user.
        /// </summary>
        private void WriteLastDownload(DateTime downloadStarted)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser;
                rk = rk.OpenSubKey(@"Software\Fenlatia Data AS\TelsaLia Menighet\Settings", true);
                if (rk == null)
                {
                    rk = Registry.CurrentUser;
                    rk = rk.CreateSubKey(@"Software\Fenlatia Data AS\TelsaLia Menighet\Settings");
                }

                // Written with minute precision in the same fixed format that Window_Loaded_1
                // parses. For example, a start at 14:37:52 is stored as 14:37, so the next cut-off
                // is up to 59 seconds earlier than the real start.
                rk.SetValue("LastSoknDownload", downloadStarted.ToString("dd.MM.yyyy HH:mm", CultureInfo.InvariantCulture));
                rk.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Creates the shared connection from the App's connection string and sets LastDownload.
        /// This must run before either update, because both use the connection and the incremental
        /// download uses the cut-off.
        /// </summary>
        private void Window_Loaded_1(object sender, RoutedEventArgs e)
        {
            try
            {
                TelsaLiaConnection = new OleDbConnection(((App)Application.Current).PrirariaConnectionString);
                RegistryKey rk = Registry.CurrentUser;
                rk = rk.OpenSubKey(@"Software\Fenlatia Data AS\TelsaLia Menighet\Settings");
                if (rk != null)
                {
                    // If the key exists but holds no value, the default is the current time,
                    // formatted so that the ParseExact below accepts it.
                    var lastDownload = (string)rk.GetValue("LastSoknDownload", DateTime.Now.ToString("dd.MM.yyyy HH:mm", CultureInfo.InvariantCulture));
                    rk.Close();
                    // ParseExact with the invariant culture expects exactly "dd.MM.yyyy HH:mm",
                    // such as "05.03.2021 14:37". Any other stored text throws and is reported by
                    // the catch below.
                    LastDownload = DateTime.ParseExact(lastDownload, "dd.MM.yyyy HH:mm", CultureInfo.InvariantCulture);
                }
                else
                {
                    // With no Settings key there is no earlier download to compare against, so
                    // full download is preselected and the cut-off is simply now.
                    LastDownload = DateTime.Now;
                    optDownloadAll.IsChecked = true;
                }

                // Set only when loading succeeded. If an exception is caught, the status text
                // keeps whatever it held before.
                txtProgress.Text = "Klar";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnUpdateZip_Click(object sender, RoutedEventArgs e)
        {
            UpdatePostnr();
        }
    }
}
