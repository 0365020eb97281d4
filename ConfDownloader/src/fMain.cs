/*
 * Shows web-queued confirmation candidates for one church book and copies the selected ones into
 * the local store. The constructor wires a store and a downloader that share the store's sokn id.
 * FetchCandidates refills the grid from the downloader; it runs at load when the AutoCheck setting
 * is on, on the fetch button, on every timer tick (900000 ms, 15 minutes) and after each transfer.
 * Minimizing hides the window only when ShowInTaskbar is false, and double-clicking the tray icon
 * restores it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ConfDownloader.WSConf;
using log4net;

[assembly: log4net.Config.XmlConfigurator()]

namespace ConfDownloader
{
    public partial class fMain : Form
    {
        /// <summary>
        /// Logg for programmet, satt opp i app.config
        /// </summary>
        public static readonly ILog ConfLogger = LogManager.GetLogger("ConfLogger");

        private PrirariaStore _Store;
        private Downloader _Downloader;
        private Settings _Settings;

        public fMain(string connectionString, Guid ssoId, int localUserId)
        {
            InitializeComponent();
            _Settings = new Settings();
            _Store = new PrirariaStore(connectionString, localUserId);
            // The store's pre-check runs before its SokneId and Kirkeboknavn are read into the
            // downloader and the labels below.
            _Store.RunPreCheck();
            _Downloader = new Downloader();
            _Downloader.SSOId = ssoId;
            _Downloader.SokneId = _Store.SokneId;
            lblChurchBook.Text = _Store.Kirkeboknavn;
            lblSokn.Text = _Store.SokneId;
        }

        private void fMain_Load(object sender, EventArgs e)
        {
            // Without AutoCheck the timer keeps its designer default of disabled, so candidates
            // load only when the fetch button is pressed.
            if (_Settings.AutoCheck)
            {
                FetchCandidates();
                tmrCheck.Enabled = true;
            }
        }

        private void fMain_Resize(object sender, EventArgs e)
        {
            // ShowInTaskbar is never set in the shown code, so with its default of true the window
            // just minimizes to the taskbar and stays there.
            if (WindowState == FormWindowState.Minimized && !ShowInTaskbar)
                Hide();
        }

        private void niTray_DoubleClick(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
        }

        private void FetchCandidates()
        {
            Cursor = Cursors.WaitCursor;
            _Downloader.GetConfirmandsFromWeb();
            // A null Candidates list still replaces the grid's DataSource with an empty list, so
            // the previous rows are cleared.
            var rows = new List<QueGridSource>();
            if (_Downloader.Candidates != null)
            {
                foreach (CandidateQue queItem in _Downloader.Candidates)
                    rows.Add(new QueGridSource(queItem));
            }
            dgvCandidates.DataSource = rows;
            // MinValue is treated as no completed check, and the label keeps its old text;
            // otherwise the format gives day.month.year and 24-hour time.
            if (_Downloader.LastCheckDate != DateTime.MinValue)
                lblLastCheck.Text = "Sist hentet: " + _Downloader.LastCheckDate.ToString("dd.MM.yyyy HH:mm");
            Cursor = Cursors.Default;
        }

        private void btnFetch_Click(object sender, EventArgs e)
        {
            FetchCandidates();
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            try
            {
                // Only when SaveItem returns true is the web queue item marked transferred, so a
                // failed save leaves it queued for a later fetch.
                foreach (DataGridViewRow row in dgvCandidates.SelectedRows)
                {
                    CandidateQue queItem = ((QueGridSource)row.DataBoundItem).QueItem;
                    if (_Store.SaveItem(queItem))
                        _Downloader.UpdateQueStatus(queItem, QueStatus.qsTransferred);
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop, so rows after the failing one are not tried, while
                // rows already handled stay saved and marked.
                ConfLogger.Error("Feil under overføring: " + ex.Message);
                MessageBox.Show("Feil under overføring: " + ex.Message, "Overføring", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The refetch runs whether or not the transfer threw.
            FetchCandidates();
        }

        private void tmrCheck_Tick(object sender, EventArgs e)
        {
            FetchCandidates();
        }
    }
}
