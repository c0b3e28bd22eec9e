/*
 * Main window of the program: an MDI container whose menu opens every other screen as a child
 * window inside it. Each menu handler builds a new form and passes it to openChild, so clicking
 * the same item twice opens two copies. Load opens frmToolBar first. The Doctor Signature and
 * Report Delivery items open frmDoctorSignat and its subclass frmPending, which share one grid
 * screen with different filters. Exit closes the main window.
 */
using System;
using System.Windows.Forms;

namespace TelmeNia
{
    public class frmMdiForm : Form
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnuMaster;
        private ToolStripMenuItem mnuReportNameMaster;
        private ToolStripMenuItem mnuExamType;
        private ToolStripMenuItem mnuDiagnosticMaster;
        private ToolStripMenuItem mnuDoctorComm;
        private ToolStripMenuItem mnuEntry;
        private ToolStripMenuItem mnuBillEntry;
        private ToolStripMenuItem mnuSearch;
        private ToolStripMenuItem mnuResultEntry;
        private ToolStripMenuItem mnuDoctorSignat;
        private ToolStripMenuItem mnuPending;
        private ToolStripMenuItem mnuReports;
        private ToolStripMenuItem mnuBillCollection;
        private ToolStripMenuItem mnuCommOnReport;
        private ToolStripMenuItem mnuUtility;
        private ToolStripMenuItem mnuUserAccess;
        private ToolStripMenuItem mnuCleanNBackUp;
        private ToolStripMenuItem mnuRestore;
        private ToolStripMenuItem mnuExit;
        private System.ComponentModel.IContainer components = null;

        public frmMdiForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting MdiParent before Show places the form inside this window. This needs
        /// IsMdiContainer to be true, as InitializeComponent sets it; otherwise WinForms throws
        /// when MdiParent is assigned.
        /// </summary>
        private void openChild(Form frm)
        {
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Load runs once, when the main window is first shown, so the toolbar child appears at
        /// startup.
        /// </summary>
        private void frmMdiForm_Load(object sender, EventArgs e)
        {
            openChild(new frmToolBar());
        }

        private void mnuReportNameMaster_Click(object sender, EventArgs e)
        {
            openChild(new frmTestReportMaster());
        }

        private void mnuExamType_Click(object sender, EventArgs e)
        {
            openChild(new frmGroupMaster());
        }

        private void mnuDiagnosticMaster_Click(object sender, EventArgs e)
        {
            openChild(new frmDiagnosticMasterNew());
        }

        private void mnuDoctorComm_Click(object sender, EventArgs e)
        {
            openChild(new frmDoctorComm());
        }

        private void mnuBillEntry_Click(object sender, EventArgs e)
        {
            openChild(new frmBillEntry());
        }

        private void mnuSearch_Click(object sender, EventArgs e)
        {
            openChild(new frmSearch());
        }

        private void mnuResultEntry_Click(object sender, EventArgs e)
        {
            openChild(new frmResultEntry());
        }

        private void mnuDoctorSignat_Click(object sender, EventArgs e)
        {
            // Lists tests whose report is done but not yet signed.
            openChild(new frmDoctorSignat());
        }

        private void mnuPending_Click(object sender, EventArgs e)
        {
            // Same screen as Doctor Signature, but over signed tests whose report is not yet
            // delivered.
            openChild(new frmPending());
        }

        private void mnuBillCollection_Click(object sender, EventArgs e)
        {
            openChild(new frmFeesCollectionRpt());
        }

        private void mnuCommOnReport_Click(object sender, EventArgs e)
        {
            openChild(new frmDoctorCommOnTestRpt());
        }

        private void mnuUserAccess_Click(object sender, EventArgs e)
        {
            openChild(new frmUserAccess());
        }

        private void mnuCleanNBackUp_Click(object sender, EventArgs e)
        {
            openChild(new frmCleanNAndBackUp());
        }

        private void mnuRestore_Click(object sender, EventArgs e)
        {
            openChild(new frmRestore());
        }

        /// <summary>
        /// Closing the MDI parent also closes its open children, and their FormClosing handlers run
        /// first.
        /// </summary>
        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four drop-down menus and Exit. Only the leaf items and Exit get Click
        /// handlers; the top-level Master, Entry, Reports and Utility items just open their lists.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReportNameMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExamType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDiagnosticMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDoctorComm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBillEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResultEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDoctorSignat = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPending = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBillCollection = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCommOnReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUtility = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUserAccess = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCleanNBackUp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMaster,
            this.mnuEntry,
            this.mnuReports,
            this.mnuUtility,
            this.mnuExit});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 0;
            // 
            // mnuMaster
            // 
            this.mnuMaster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReportNameMaster,
            this.mnuExamType,
            this.mnuDiagnosticMaster,
            this.mnuDoctorComm});
            this.mnuMaster.Name = "mnuMaster";
            this.mnuMaster.Text = "Master";
            // 
            // mnuReportNameMaster
            // 
            this.mnuReportNameMaster.Name = "mnuReportNameMaster";
            this.mnuReportNameMaster.Text = "Report Name Master";
            this.mnuReportNameMaster.Click += new System.EventHandler(this.mnuReportNameMaster_Click);
            // 
            // mnuExamType
            // 
            this.mnuExamType.Name = "mnuExamType";
            this.mnuExamType.Text = "Type of Examination";
            this.mnuExamType.Click += new System.EventHandler(this.mnuExamType_Click);
            // 
            // mnuDiagnosticMaster
            // 
            this.mnuDiagnosticMaster.Name = "mnuDiagnosticMaster";
            this.mnuDiagnosticMaster.Text = "Diagnostic Master";
            this.mnuDiagnosticMaster.Click += new System.EventHandler(this.mnuDiagnosticMaster_Click);
            // 
            // mnuDoctorComm
            // 
            this.mnuDoctorComm.Name = "mnuDoctorComm";
            this.mnuDoctorComm.Text = "Doctor Commission";
            this.mnuDoctorComm.Click += new System.EventHandler(this.mnuDoctorComm_Click);
            // 
            // mnuEntry
            // 
            this.mnuEntry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBillEntry,
            this.mnuSearch,
            this.mnuResultEntry,
            this.mnuDoctorSignat,
            this.mnuPending});
            this.mnuEntry.Name = "mnuEntry";
            this.mnuEntry.Text = "Entry";
            // 
            // mnuBillEntry
            // 
            this.mnuBillEntry.Name = "mnuBillEntry";
            this.mnuBillEntry.Text = "Bill Entry";
            this.mnuBillEntry.Click += new System.EventHandler(this.mnuBillEntry_Click);
            // 
            // mnuSearch
            // 
            this.mnuSearch.Name = "mnuSearch";
            this.mnuSearch.Text = "Search";
            this.mnuSearch.Click += new System.EventHandler(this.mnuSearch_Click);
            // 
            // mnuResultEntry
            // 
            this.mnuResultEntry.Name = "mnuResultEntry";
            this.mnuResultEntry.Text = "Result Entry";
            this.mnuResultEntry.Click += new System.EventHandler(this.mnuResultEntry_Click);
            // 
            // mnuDoctorSignat
            // 
            this.mnuDoctorSignat.Name = "mnuDoctorSignat";
            this.mnuDoctorSignat.Text = "Doctor Signature";
            this.mnuDoctorSignat.Click += new System.EventHandler(this.mnuDoctorSignat_Click);
            // 
            // mnuPending
            // 
            this.mnuPending.Name = "mnuPending";
            this.mnuPending.Text = "Report Delivery";
            this.mnuPending.Click += new System.EventHandler(this.mnuPending_Click);
            // 
            // mnuReports
            // 
            this.mnuReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBillCollection,
            this.mnuCommOnReport});
            this.mnuReports.Name = "mnuReports";
            this.mnuReports.Text = "Reports";
            // 
            // mnuBillCollection
            // 
            this.mnuBillCollection.Name = "mnuBillCollection";
            this.mnuBillCollection.Text = "Bill Collection";
            this.mnuBillCollection.Click += new System.EventHandler(this.mnuBillCollection_Click);
            // 
            // mnuCommOnReport
            // 
            this.mnuCommOnReport.Name = "mnuCommOnReport";
            this.mnuCommOnReport.Text = "Commission On Report";
            this.mnuCommOnReport.Click += new System.EventHandler(this.mnuCommOnReport_Click);
            // 
            // mnuUtility
            // 
            this.mnuUtility.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUserAccess,
            this.mnuCleanNBackUp,
            this.mnuRestore});
            this.mnuUtility.Name = "mnuUtility";
            this.mnuUtility.Text = "Utility";
            // 
            // mnuUserAccess
            // 
            this.mnuUserAccess.Name = "mnuUserAccess";
            this.mnuUserAccess.Text = "User Access";
            this.mnuUserAccess.Click += new System.EventHandler(this.mnuUserAccess_Click);
            // 
            // mnuCleanNBackUp
            // 
            this.mnuCleanNBackUp.Name = "mnuCleanNBackUp";
            this.mnuCleanNBackUp.Text = "Data Delete And BackUp";
            this.mnuCleanNBackUp.Click += new System.EventHandler(this.mnuCleanNBackUp_Click);
            // 
            // mnuRestore
            // 
            this.mnuRestore.Name = "mnuRestore";
            this.mnuRestore.Text = "Restore";
            this.mnuRestore.Click += new System.EventHandler(this.mnuRestore_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // frmMdiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMdiForm";
            this.Text = "TelmeNia Pathology Laboratory";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMdiForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
