namespace ConfDownloader
{
    partial class fMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblChurchBookCaption = new System.Windows.Forms.Label();
            this.lblChurchBook = new System.Windows.Forms.Label();
            this.lblSoknCaption = new System.Windows.Forms.Label();
            this.lblSokn = new System.Windows.Forms.Label();
            this.lblLastCheck = new System.Windows.Forms.Label();
            this.dgvCandidates = new System.Windows.Forms.DataGridView();
            this.btnFetch = new System.Windows.Forms.Button();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.tmrCheck = new System.Windows.Forms.Timer(this.components);
            this.niTray = new System.Windows.Forms.NotifyIcon(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCandidates)).BeginInit();
            this.SuspendLayout();
            // 
            // lblChurchBookCaption
            // 
            this.lblChurchBookCaption.AutoSize = true;
            this.lblChurchBookCaption.Location = new System.Drawing.Point(12, 15);
            this.lblChurchBookCaption.Name = "lblChurchBookCaption";
            this.lblChurchBookCaption.Size = new System.Drawing.Size(53, 13);
            this.lblChurchBookCaption.TabIndex = 0;
            this.lblChurchBookCaption.Text = "Kirkebok:";
            // 
            // lblChurchBook
            // 
            this.lblChurchBook.AutoSize = true;
            this.lblChurchBook.Location = new System.Drawing.Point(80, 15);
            this.lblChurchBook.Name = "lblChurchBook";
            this.lblChurchBook.Size = new System.Drawing.Size(0, 13);
            this.lblChurchBook.TabIndex = 1;
            // 
            // lblSoknCaption
            // 
            this.lblSoknCaption.AutoSize = true;
            this.lblSoknCaption.Location = new System.Drawing.Point(12, 38);
            this.lblSoknCaption.Name = "lblSoknCaption";
            this.lblSoknCaption.Size = new System.Drawing.Size(35, 13);
            this.lblSoknCaption.TabIndex = 2;
            this.lblSoknCaption.Text = "Sokn:";
            // 
            // lblSokn
            // 
            this.lblSokn.AutoSize = true;
            this.lblSokn.Location = new System.Drawing.Point(80, 38);
            this.lblSokn.Name = "lblSokn";
            this.lblSokn.Size = new System.Drawing.Size(0, 13);
            this.lblSokn.TabIndex = 3;
            // 
            // lblLastCheck
            // 
            this.lblLastCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLastCheck.AutoSize = true;
            this.lblLastCheck.Location = new System.Drawing.Point(600, 15);
            this.lblLastCheck.Name = "lblLastCheck";
            this.lblLastCheck.Size = new System.Drawing.Size(66, 13);
            this.lblLastCheck.TabIndex = 4;
            this.lblLastCheck.Text = "Sist hentet: ";
            // 
            // dgvCandidates
            // 
            this.dgvCandidates.AllowUserToAddRows = false;
            this.dgvCandidates.AllowUserToDeleteRows = false;
            this.dgvCandidates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCandidates.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCandidates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCandidates.Location = new System.Drawing.Point(12, 62);
            this.dgvCandidates.Name = "dgvCandidates";
            this.dgvCandidates.ReadOnly = true;
            this.dgvCandidates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCandidates.Size = new System.Drawing.Size(776, 337);
            this.dgvCandidates.TabIndex = 5;
            // 
            // btnFetch
            // 
            this.btnFetch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFetch.Location = new System.Drawing.Point(12, 410);
            this.btnFetch.Name = "btnFetch";
            this.btnFetch.Size = new System.Drawing.Size(150, 28);
            this.btnFetch.TabIndex = 6;
            this.btnFetch.Text = "Hent konfirmanter";
            this.btnFetch.UseVisualStyleBackColor = true;
            this.btnFetch.Click += new System.EventHandler(this.btnFetch_Click);
            // 
            // btnTransfer
            // 
            this.btnTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTransfer.Location = new System.Drawing.Point(588, 410);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(200, 28);
            this.btnTransfer.TabIndex = 7;
            this.btnTransfer.Text = "Overfør valgte til kirkeboken";
            this.btnTransfer.UseVisualStyleBackColor = true;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // tmrCheck
            // 
            this.tmrCheck.Interval = 900000;
            this.tmrCheck.Tick += new System.EventHandler(this.tmrCheck_Tick);
            // 
            // niTray
            // 
            this.niTray.Icon = System.Drawing.SystemIcons.Application;
            this.niTray.Text = "Konfirmanter fra web";
            this.niTray.Visible = true;
            this.niTray.DoubleClick += new System.EventHandler(this.niTray_DoubleClick);
            // 
            // fMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.btnFetch);
            this.Controls.Add(this.dgvCandidates);
            this.Controls.Add(this.lblLastCheck);
            this.Controls.Add(this.lblSokn);
            this.Controls.Add(this.lblSoknCaption);
            this.Controls.Add(this.lblChurchBook);
            this.Controls.Add(this.lblChurchBookCaption);
            this.Name = "fMain";
            this.Text = "Konfirmanter fra web";
            this.Load += new System.EventHandler(this.fMain_Load);
            this.Resize += new System.EventHandler(this.fMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCandidates)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblChurchBookCaption;
        private System.Windows.Forms.Label lblChurchBook;
        private System.Windows.Forms.Label lblSoknCaption;
        private System.Windows.Forms.Label lblSokn;
        private System.Windows.Forms.Label lblLastCheck;
        private System.Windows.Forms.DataGridView dgvCandidates;
        private System.Windows.Forms.Button btnFetch;
        private System.Windows.Forms.Button btnTransfer;
        private System.Windows.Forms.Timer tmrCheck;
        private System.Windows.Forms.NotifyIcon niTray;
    }
}
