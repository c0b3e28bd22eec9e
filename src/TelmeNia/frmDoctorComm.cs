/*
 * Records commission percentages that a doctor earns per report, kept as a header row in
 * doctor_comm_master (code, date, doctor) and one doctor_comm_details row per report. On load,
 * newRecord resets the form and fetches a fresh code; the user picks a doctor and date, adds
 * report lines to the grid with btnAdd, and recordSave writes the header first and then the detail
 * rows. Open lists saved records through frmPp4 and loads one with ShowDetails, read-only until
 * Modify unlocks it. The fields code, updateFlg and saveStat carry state between these steps and
 * decide whether a save inserts or updates. Function keys F2, F3, F8 and F10 mirror the toolbar
 * buttons.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace TelmeNia
{
    /// <summary>
    /// The form handles a single commission record at a time; its grid holds that record's report
    /// lines until they are saved.
    /// </summary>
    public class frmDoctorComm : System.Windows.Forms.Form

    {
        #region Controls

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView grdView;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dateEntry;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comReport;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ComboBox comDoctor;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtCommPer;
        private System.Windows.Forms.Label lblCode;
        /// <summary>
        /// Code reads the grid columns by index, not by name: 0 is the serial number, 1 is the
        /// hidden report code, 2 is the report name and 3 is the commission. Changing the column
        /// order breaks btnAdd_Click, ShowDetails, recordSave and duplicateIndataGrid.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn slno;
        private System.Windows.Forms.DataGridViewTextBoxColumn proCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Paper;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.Button tbbClose;
        private System.Windows.Forms.Button tbbHelp;
        private System.Windows.Forms.Button tbbNew;
        private System.Windows.Forms.Button tbbOpen;
        private System.Windows.Forms.Button tbbSave;
        private System.Windows.Forms.Button tbbModify;
        private System.Windows.Forms.Button tbbDeelet;
        private System.Windows.Forms.ToolTip toolTip1;

        #endregion

        #region General Declarations

        /// <summary>
        /// Shared database helper; every query, code generation and the connection used by the
        /// adapters in recordSave go through it, and FormClosing closes it.
        /// </summary>
        mdiConnection u = new mdiConnection();
        mdiWordConversion wc = new mdiWordConversion();
        
        /// <summary>
        /// True only after Modify; recordSave then edits the existing header row found by code and
        /// replaces its details, instead of inserting a new header.
        /// </summary>
        bool updateFlg = false;
        /// <summary>
        /// Set when the grid gains a line or Modify is pressed, and cleared by ClearFld; New, Open
        /// and closing use it to decide whether to prompt for a save first.
        /// </summary>
        bool saveStat = false;
        bool openStatus = false;

        int  tamt = 0;
        int amt = 0;
        bool printFlg = false;

        /// <summary>
        /// Code of the record loaded through Open, empty for a new record; recordModify refuses to
        /// run while it is empty.
        /// </summary>
        string code = "";
        string patientid = "";
        /// <summary>
        /// Filled by addNewDoctor when the typed doctor name matched no list entry, and used by
        /// recordSave as the header's doctor code in that case.
        /// </summary>
        string doctorid = "";
        int cn = 0;
        /// <summary>
        /// Running sum of commission values added in this session; reset by ClearFld.
        /// </summary>
        decimal totAmt = 0;
        int intCount = 0;
        int PageBeakAt = 32;
        int intM = 0;
        int intR = 0;
       
        int sp = 0;
        int ep = 64;
        int ip = 1;

        int emid;
        bool pageFlog;

        #endregion

        #region Constructure

        public frmDoctorComm()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDoctorComm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.comDoctor = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dateEntry = new System.Windows.Forms.DateTimePicker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtCommPer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comReport = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.grdView = new System.Windows.Forms.DataGridView();
            this.slno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Paper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tbbClose = new System.Windows.Forms.Button();
            this.tbbHelp = new System.Windows.Forms.Button();
            this.tbbNew = new System.Windows.Forms.Button();
            this.tbbOpen = new System.Windows.Forms.Button();
            this.tbbSave = new System.Windows.Forms.Button();
            this.tbbModify = new System.Windows.Forms.Button();
            this.tbbDeelet = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "New.png");
            this.imageList1.Images.SetKeyName(1, "open.png");
            this.imageList1.Images.SetKeyName(2, "modify.png");
            this.imageList1.Images.SetKeyName(3, "save.png");
            this.imageList1.Images.SetKeyName(4, "delete.png");
            this.imageList1.Images.SetKeyName(5, "print.png");
            this.imageList1.Images.SetKeyName(6, "preview.png");
            this.imageList1.Images.SetKeyName(7, "help.png");
            this.imageList1.Images.SetKeyName(8, "exit.png");
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip1.Location = new System.Drawing.Point(0, 423);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(508, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Controls.Add(this.comDoctor);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.dateEntry);
            this.groupBox1.Location = new System.Drawing.Point(13, 85);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(457, 46);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ForeColor = System.Drawing.Color.Black;
            this.lblCode.Location = new System.Drawing.Point(4, 29);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(42, 13);
            this.lblCode.TabIndex = 51;
            this.lblCode.Text = "lblCode";
            this.lblCode.Visible = false;
            // 
            // comDoctor
            // 
            this.comDoctor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comDoctor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comDoctor.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comDoctor.FormattingEnabled = true;
            this.comDoctor.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.comDoctor.Location = new System.Drawing.Point(83, 13);
            this.comDoctor.Name = "comDoctor";
            this.comDoctor.Size = new System.Drawing.Size(193, 24);
            this.comDoctor.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(27, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 13);
            this.label10.TabIndex = 50;
            this.label10.Text = "Doctor*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(27, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Id";
            this.label1.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(302, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 41;
            this.label8.Text = "Date";
            // 
            // dateEntry
            // 
            this.dateEntry.CustomFormat = "dd/MM/yyyy";
            this.dateEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEntry.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateEntry.Location = new System.Drawing.Point(340, 13);
            this.dateEntry.Name = "dateEntry";
            this.dateEntry.Size = new System.Drawing.Size(103, 22);
            this.dateEntry.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBox2.Controls.Add(this.txtCommPer);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.comReport);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Location = new System.Drawing.Point(13, 140);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(457, 58);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // txtCommPer
            // 
            this.txtCommPer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCommPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCommPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommPer.Location = new System.Drawing.Point(309, 27);
            this.txtCommPer.MaxLength = 2;
            this.txtCommPer.Name = "txtCommPer";
            this.txtCommPer.Size = new System.Drawing.Size(67, 23);
            this.txtCommPer.TabIndex = 1;
            this.txtCommPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(312, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 60;
            this.label3.Text = "Comm(%)";
            // 
            // comReport
            // 
            this.comReport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comReport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comReport.FormattingEnabled = true;
            this.comReport.Location = new System.Drawing.Point(7, 26);
            this.comReport.Name = "comReport";
            this.comReport.Size = new System.Drawing.Size(296, 23);
            this.comReport.TabIndex = 0;
            this.comReport.Enter += new System.EventHandler(this.comMedicine_Enter);
            this.comReport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comMedicine_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(13, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(81, 13);
            this.label12.TabIndex = 13;
            this.label12.Text = "Report Name";
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Image = global::TelmeNia.Properties.Resources._1310379422_down;
            this.btnAdd.Location = new System.Drawing.Point(397, 21);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(49, 30);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBox3.Controls.Add(this.grdView);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(13, 207);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(456, 213);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Report Name Details";
            // 
            // grdView
            // 
            this.grdView.AllowUserToAddRows = false;
            this.grdView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.slno,
            this.proCode,
            this.Paper,
            this.Quantity});
            this.grdView.ContextMenuStrip = this.contextMenuStrip1;
            this.grdView.EnableHeadersVisualStyles = false;
            this.grdView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdView.Location = new System.Drawing.Point(10, 23);
            this.grdView.Name = "grdView";
            this.grdView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdView.RowHeadersVisible = false;
            this.grdView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdView.Size = new System.Drawing.Size(438, 184);
            this.grdView.TabIndex = 0;
            // 
            // slno
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.slno.DefaultCellStyle = dataGridViewCellStyle2;
            this.slno.HeaderText = "SlNo.";
            this.slno.Name = "slno";
            this.slno.ReadOnly = true;
            this.slno.Width = 50;
            // 
            // proCode
            // 
            this.proCode.HeaderText = "digCode";
            this.proCode.Name = "proCode";
            this.proCode.ReadOnly = true;
            this.proCode.Visible = false;
            // 
            // Paper
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.Paper.DefaultCellStyle = dataGridViewCellStyle3;
            this.Paper.HeaderText = "Report Name";
            this.Paper.Name = "Paper";
            this.Paper.ReadOnly = true;
            this.Paper.Width = 300;
            // 
            // Quantity
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.Quantity.DefaultCellStyle = dataGridViewCellStyle4;
            this.Quantity.HeaderText = "Comm(%)";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.Width = 90;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 26);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // tbbClose
            // 
            this.tbbClose.AutoSize = true;
            this.tbbClose.BackColor = System.Drawing.Color.Transparent;
            this.tbbClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbbClose.BackgroundImage")));
            this.tbbClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tbbClose.FlatAppearance.BorderSize = 0;
            this.tbbClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.tbbClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.tbbClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.tbbClose.Image = ((System.Drawing.Image)(resources.GetObject("tbbClose.Image")));
            this.tbbClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbClose.Location = new System.Drawing.Point(431, 12);
            this.tbbClose.Name = "tbbClose";
            this.tbbClose.Size = new System.Drawing.Size(67, 60);
            this.tbbClose.TabIndex = 17;
            this.tbbClose.Text = "Close(Esc)";
            this.tbbClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbClose.UseVisualStyleBackColor = false;
            this.tbbClose.Click += new System.EventHandler(this.tbbClose_Click);
            // 
            // tbbHelp
            // 
            this.tbbHelp.AutoSize = true;
            this.tbbHelp.BackColor = System.Drawing.Color.Transparent;
            this.tbbHelp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbbHelp.BackgroundImage")));
            this.tbbHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tbbHelp.FlatAppearance.BorderSize = 0;
            this.tbbHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.tbbHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.tbbHelp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.tbbHelp.Image = ((System.Drawing.Image)(resources.GetObject("tbbHelp.Image")));
            this.tbbHelp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbHelp.Location = new System.Drawing.Point(360, 12);
            this.tbbHelp.Name = "tbbHelp";
            this.tbbHelp.Size = new System.Drawing.Size(65, 60);
            this.tbbHelp.TabIndex = 16;
            this.tbbHelp.Text = "Help";
            this.tbbHelp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbHelp.UseVisualStyleBackColor = false;
            this.tbbHelp.Click += new System.EventHandler(this.tbbHelp_Click);
            // 
            // tbbNew
            // 
            this.tbbNew.AutoSize = true;
            this.tbbNew.BackColor = System.Drawing.Color.Transparent;
            this.tbbNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbbNew.BackgroundImage")));
            this.tbbNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tbbNew.FlatAppearance.BorderSize = 0;
            this.tbbNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.tbbNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.tbbNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.tbbNew.Image = ((System.Drawing.Image)(resources.GetObject("tbbNew.Image")));
            this.tbbNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbNew.Location = new System.Drawing.Point(10, 12);
            this.tbbNew.Name = "tbbNew";
            this.tbbNew.Size = new System.Drawing.Size(65, 60);
            this.tbbNew.TabIndex = 15;
            this.tbbNew.Text = "New(F3)";
            this.tbbNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbNew.UseVisualStyleBackColor = false;
            this.tbbNew.Click += new System.EventHandler(this.tbbNew_Click);
            // 
            // tbbOpen
            // 
            this.tbbOpen.AutoSize = true;
            this.tbbOpen.BackColor = System.Drawing.Color.Transparent;
            this.tbbOpen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbbOpen.BackgroundImage")));
            this.tbbOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tbbOpen.FlatAppearance.BorderSize = 0;
            this.tbbOpen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.tbbOpen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.tbbOpen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.tbbOpen.Image = ((System.Drawing.Image)(resources.GetObject("tbbOpen.Image")));
            this.tbbOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbOpen.Location = new System.Drawing.Point(80, 12);
            this.tbbOpen.Name = "tbbOpen";
            this.tbbOpen.Size = new System.Drawing.Size(65, 60);
            this.tbbOpen.TabIndex = 14;
            this.tbbOpen.Text = "Open(F2)";
            this.tbbOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbOpen.UseVisualStyleBackColor = false;
            this.tbbOpen.Click += new System.EventHandler(this.tbbOpen_Click);
            // 
            // tbbSave
            // 
            this.tbbSave.AutoSize = true;
            this.tbbSave.BackColor = System.Drawing.Color.Transparent;
            this.tbbSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbbSave.BackgroundImage")));
            this.tbbSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tbbSave.FlatAppearance.BorderSize = 0;
            this.tbbSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.tbbSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.tbbSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.tbbSave.Image = ((System.Drawing.Image)(resources.GetObject("tbbSave.Image")));
            this.tbbSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbSave.Location = new System.Drawing.Point(220, 12);
            this.tbbSave.Name = "tbbSave";
            this.tbbSave.Size = new System.Drawing.Size(66, 60);
            this.tbbSave.TabIndex = 13;
            this.tbbSave.Text = "Save(F10)";
            this.tbbSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbSave.UseVisualStyleBackColor = false;
            this.tbbSave.Click += new System.EventHandler(this.tbbSave_Click);
            // 
            // tbbModify
            // 
            this.tbbModify.AutoSize = true;
            this.tbbModify.BackColor = System.Drawing.Color.Transparent;
            this.tbbModify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbbModify.BackgroundImage")));
            this.tbbModify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tbbModify.FlatAppearance.BorderSize = 0;
            this.tbbModify.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.tbbModify.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.tbbModify.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.tbbModify.ForeColor = System.Drawing.Color.Black;
            this.tbbModify.Image = ((System.Drawing.Image)(resources.GetObject("tbbModify.Image")));
            this.tbbModify.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbModify.Location = new System.Drawing.Point(150, 12);
            this.tbbModify.Name = "tbbModify";
            this.tbbModify.Size = new System.Drawing.Size(66, 60);
            this.tbbModify.TabIndex = 12;
            this.tbbModify.Text = "Modify(F8)";
            this.tbbModify.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbModify.UseVisualStyleBackColor = false;
            this.tbbModify.Click += new System.EventHandler(this.tbbModify_Click);
            // 
            // tbbDeelet
            // 
            this.tbbDeelet.AutoSize = true;
            this.tbbDeelet.BackColor = System.Drawing.Color.Transparent;
            this.tbbDeelet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbbDeelet.BackgroundImage")));
            this.tbbDeelet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tbbDeelet.FlatAppearance.BorderSize = 0;
            this.tbbDeelet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.tbbDeelet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.tbbDeelet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.tbbDeelet.Image = ((System.Drawing.Image)(resources.GetObject("tbbDeelet.Image")));
            this.tbbDeelet.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbDeelet.Location = new System.Drawing.Point(290, 12);
            this.tbbDeelet.Name = "tbbDeelet";
            this.tbbDeelet.Size = new System.Drawing.Size(65, 60);
            this.tbbDeelet.TabIndex = 11;
            this.tbbDeelet.Text = "Delete";
            this.tbbDeelet.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbDeelet.UseVisualStyleBackColor = false;
            this.tbbDeelet.Click += new System.EventHandler(this.tbbDeelet_Click);
            // 
            // frmDoctorComm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(508, 445);
            this.Controls.Add(this.tbbClose);
            this.Controls.Add(this.tbbHelp);
            this.Controls.Add(this.tbbNew);
            this.Controls.Add(this.tbbOpen);
            this.Controls.Add(this.tbbSave);
            this.Controls.Add(this.tbbModify);
            this.Controls.Add(this.tbbDeelet);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmDoctorComm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Doctor Commission";
            this.Load += new System.EventHandler(this.frmStudentMaster_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStudentResultEntry_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStudentMaster_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Subroutines

        /// <summary>
        /// Puts the form into entry mode for a new record: Modify and Delete are disabled, Save
        /// enabled, fields unlocked, then ClearFld loads a fresh code and the doctor list.
        /// </summary>
        void newRecord()
        {
            tbbModify.Enabled = false;
            tbbDeelet.Enabled = false;
            tbbSave.Enabled = true;
            openStatus = false;
            this.FldAble(true);
            this.ClearFld();
        }

        /// <summary>
        /// Runs before New and Open, so unsaved lines are offered for saving before the form is
        /// cleared; recordSave still asks for confirmation.
        /// </summary>
        void check_save()
        {
            if (saveStat)
            {
                this.recordSave();
            }
        }
        //clear form fields
        void ClearFld()
        {
            code = "";
            totAmt = 0;
            saveStat = false;
            patientid = "";
            tbbModify.Enabled = false;
            tbbDeelet.Enabled = false;
            tbbSave.Enabled = true;

            // Asks the helper for a code for doctor_comm_master and keeps it in the hidden
            // lblCode; recordSave writes this value as dcm_code for a new header.
            lblCode.Text = u.getCodeGen("doctor_comm_master", "DC", "dcm_code");
            // The report list is unbound here and rebound each time comReport gets focus, through
            // comMedicine_Enter and addMedicine.
            comReport.DataSource = null;
            comDoctor.DataSource = null;
          
            // Reset so the next save inserts rather than updates, unless Modify is pressed again.
            updateFlg = false;
            addDoctor();
         
            grdView.Rows.Clear();
            comDoctor.Focus();
        }

        /// <summary>
        /// Binds the combo to doctor_master with dm_name shown and dm_code as the value, selecting
        /// the first doctor; if the table is empty the combo stays unbound, and checkValidFld then
        /// treats the typed text as a new doctor.
        /// </summary>
        void addDoctor()
        {
            DataTable t = new DataTable();
            t = u.getDataTable("select * from doctor_master order by dm_name asc");
            if(t.Rows.Count>0)
            {
                comDoctor.DataSource = t;
                comDoctor.DisplayMember = "dm_name";
                comDoctor.ValueMember = "dm_code";
                comDoctor.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Fills comReport from report_name_master sorted by name; rnm_code becomes SelectedValue,
        /// which btnAdd_Click stores in the hidden grid column.
        /// </summary>
        void addMedicine()
        {
            DataTable t = new DataTable();
            t = u.getDataTable("select * from report_name_master order by rnm_name asc");
            if (t.Rows.Count > 0)
            {
                comReport.DataSource = t;
                comReport.DisplayMember = "rnm_name";
                comReport.ValueMember = "rnm_code";
            }
        }

        /// <summary>
        /// Removes the header row whose dcm_code equals the loaded code, then resets the form.
        /// Single quotes in the code are doubled before it goes into the SQL text.
        /// </summary>
        void recordDelete()
        {
            if (MessageBox.Show("Are You Want To Delete Record?", "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                u.getNonExecuteQuery("delete * from doctor_comm_master where dcm_code='" + code.Replace("'", "''") + "'");
                newRecord();
            }
        }

        /// <summary>
        /// Enables or disables the entry controls together and paints them white when enabled and
        /// gray when locked, so the locked state after Open is visible.
        /// </summary>
        void FldAble(bool cble)
        {
            
            this.comReport.Enabled = cble;
            this.dateEntry.Enabled = cble;
            this.comDoctor.Enabled = cble;
            
            this.btnAdd.Enabled = cble;
            if (cble == true)
            {
                this.comReport.BackColor = System.Drawing.Color.White;
                this.dateEntry.BackColor = System.Drawing.Color.White;
                this.comDoctor.BackColor = System.Drawing.Color.White;
             
                this.btnAdd.BackColor = System.Drawing.Color.White;
            }
            else
            {
                this.comReport.BackColor = System.Drawing.Color.Gray;
                this.dateEntry.BackColor = System.Drawing.Color.Gray;
                this.comDoctor.BackColor = System.Drawing.Color.Gray;          
                this.btnAdd.BackColor = System.Drawing.Color.Gray;
            }
        }

        /// <summary>
        /// check_save runs first so pending lines are not lost when ClearFld wipes the grid. The
        /// record list query goes into GlobalStaicClass.sqlString, newest code first, before the
        /// picker dialog is shown.
        /// </summary>
        void recordOpen()
        {
            check_save();
            openStatus = true;
            frmPp4 p1 = new frmPp4();
            ClearFld();
            tbbModify.Enabled = true;
            tbbDeelet.Enabled = true;
            tbbSave.Enabled = false;
            
            GlobalStaicClass.sqlString = "select dcm_code as CODE,format(dcm_date,'dd/MM/yyyy') as DDATE,dm_name as DOCTOR from doctor_comm_master,doctor_master where dcm_dm_code=dm_code order by dcm_code desc";
            if (p1.ShowDialog() != DialogResult.OK)
            {
                // The picker's txtCode text becomes the current code; an empty value leaves the
                // form as a new record with Save enabled, otherwise the record is loaded and
                // locked.
                code = p1.txtCode.Text;
                if (code == "")
                {
                    tbbModify.Enabled = false;
                    tbbSave.Enabled = true;
                }
                else
                {
                    ShowDetails(code);
                    FldAble(false);
                }
            }
        }
        //display details of form fields
        void ShowDetails(string code)
        {
            // Rebuilds the form from the database: header fields come from a join with
            // doctor_master, and the grid gets one row per detail joined with report_name_master,
            // numbered from 1. Any exception is shown in a message box and leaves the grid partly
            // filled.
            int sino = 0;
            grdView.Rows.Clear();
            try
            {
                DataTable dt;
                dt = u.getDataTable("select * from doctor_comm_master,doctor_master where dcm_dm_code=dm_code and dcm_code='" + code.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    lblCode.Text = dt.Rows[0]["dcm_code"].ToString();
                    dateEntry.Value = Convert.ToDateTime(dt.Rows[0]["dcm_date"]);
                    // Selecting by value works because addDoctor, called from ClearFld during
                    // recordOpen, has already bound the combo to dm_code.
                    this.comDoctor.SelectedValue = dt.Rows[0]["dcm_dm_code"].ToString();
                    DataTable gt = u.getDataTable("select * from doctor_comm_master,doctor_comm_details,report_name_master where dcm_code=dcd_dcm_code and dcd_rnm_code=rnm_code and dcd_dcm_code='" + code.Replace("'", "''") + "'");
                    for (int i = 0; i < gt.Rows.Count; i++)
                    {
                        int il = grdView.Rows.Add();
                        sino = sino + 1;
                        grdView.Rows[il].Cells[0].Value = sino;
                        grdView.Rows[il].Cells[1].Value = gt.Rows[i]["dcd_rnm_code"].ToString();
                        grdView.Rows[il].Cells[2].Value = gt.Rows[i]["rnm_name"].ToString();
                        grdView.Rows[il].Cells[3].Value = gt.Rows[i]["dcd_comm"].ToString();
                        
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// Unlocks a loaded record for editing. Setting updateFlg makes the next save update that
        /// record, and saveStat makes New, Open or closing prompt for a save.
        /// </summary>
        void recordModify()
        {
            if (code == "")
                return;
            tbbModify.Enabled = false;
            tbbSave.Enabled = true;
            tbbDeelet.Enabled = true;
            updateFlg = true;
            saveStat = true;
            FldAble(true);
        }

        /// <summary>
        /// After confirmation, opens the connection and validates, then writes the header through
        /// an adapter over the whole table. For an update, the row is found by code with
        /// DataTable.Select, and indexing [0] throws if no row matches.
        /// </summary>
        void recordSave()
        {
            if (MessageBox.Show("Are You Want To Save Record?", "Confirm Save", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                u.mdiConn();
                if (checkValidFld())
                {
                  

                    // working with doctor            
                    OleDbDataAdapter da = new OleDbDataAdapter("select * from doctor_comm_master", u.conn);
                    OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                    cb.QuotePrefix = "[";
                    cb.QuoteSuffix = "]";
                    DataTable dt = new DataTable();
                    dt.Rows.Clear();
                    da.Fill(dt);
                    DataRow dr;
                    if (updateFlg)
                    {
                        dr = dt.Select("dcm_code='" + code + "'")[0];
                    }
                    else
                        dr = dt.NewRow();
                    dr["dcm_code"] = this.lblCode.Text;
                    dr["dcm_date"] = dateEntry.Value.Date;
                    // A null SelectedValue means the doctor name was typed and not chosen;
                    // checkValidFld has already inserted it and stored its new code in doctorid.
                    if (comDoctor.SelectedValue != null)
                    {
                        dr["dcm_dm_code"] = this.comDoctor.SelectedValue.ToString().Trim();
                    }
                    else
                        dr["dcm_dm_code"] = doctorid;
                   
                    if (!updateFlg)
                        dt.Rows.Add(dr);
                    da.Update(dt);

                    // Details are loaded only for this record's code. On update, every existing
                    // detail row is deleted and that deletion is sent first, then all grid lines
                    // are inserted again, so the table ends up matching the grid exactly.
                    OleDbDataAdapter da1 = new OleDbDataAdapter("select * from doctor_comm_details where dcd_dcm_code='" + lblCode.Text.Replace("'", "''") + "'", u.conn);
                    OleDbCommandBuilder cb1 = new OleDbCommandBuilder(da1);
                    cb1.QuotePrefix = "[";
                    cb1.QuoteSuffix = "]";
                    DataTable dt1 = new DataTable();
                    dt1.Rows.Clear();
                    da1.Fill(dt1);

                    DataRow r;
                    if (updateFlg)
                    {
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            dt1.Rows[i].Delete();
                        }
                        da1.Update(dt1);
                    }

                    //add new test
                    for (int z = 0; z < grdView.Rows.Count; z++)

                    {
                        r = dt1.NewRow();
                        r["dcd_dcm_code"] = this.lblCode.Text;
                        // Commission text is taken as typed into the grid; btnAdd_Click has
                        // already checked that it parses as a decimal.
                        r["dcd_rnm_code"] = grdView.Rows[z].Cells[1].Value.ToString().Trim();
                        r["dcd_comm"] = grdView.Rows[z].Cells[3].Value.ToString().Trim();
                        

                        dt1.Rows.Add(r);
                    }
                    da1.Update(dt1);
                    // After a successful save the form resets to a new record with a newly
                    // generated code.
                    newRecord(); // calling newRecord function
                }
            }
        }
        // Check validation of form
        private bool checkValidFld()
        {
           
            if (comDoctor.SelectedValue == null)
            {
                this.addNewDoctor();   
            }

            if (grdView.Rows.Count <= 0)
            {
                MessageBox.Show("Please Enter Report Name Details By Click Add Button", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comReport.Focus();
                return false;
            }
            return true;
        }

        void addNewPatient()
        {
            OleDbDataAdapter pda = new OleDbDataAdapter("select * from patient_master", u.conn);
            OleDbCommandBuilder pcb = new OleDbCommandBuilder(pda);
            pcb.QuotePrefix = "[";
            pcb.QuoteSuffix = "]";
            DataTable pdt = new DataTable();
            pdt.Rows.Clear();
            pda.Fill(pdt);
           
            DataRow pdr;
            pdr = pdt.NewRow();
            patientid = u.getCodeGen("patient_master", "PM", "pam_code");
            pdr["pam_code"] = patientid;
           
            if (!updateFlg)
                pdt.Rows.Add(pdr);
            pda.Update(pdt);
        }

        /// <summary>
        /// Inserts a doctor_master row holding only a generated code and the typed combo text, and
        /// keeps the code in doctorid for recordSave.
        /// </summary>
        void addNewDoctor()
        {
            OleDbDataAdapter pda = new OleDbDataAdapter("select * from doctor_master", u.conn);
            OleDbCommandBuilder pcb = new OleDbCommandBuilder(pda);
            pcb.QuotePrefix = "[";
            pcb.QuoteSuffix = "]";
            DataTable pdt = new DataTable();
            pdt.Rows.Clear();
            pda.Fill(pdt);

            DataRow pdr;
            pdr = pdt.NewRow();
            doctorid = u.getCodeGen("doctor_master", "DC", "dm_code");
            pdr["dm_code"] = doctorid;
            pdr["dm_name"] = comDoctor.Text;
          

            pdt.Rows.Add(pdr);
            pda.Update(pdt);
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Enter moves
        /// focus like Tab, and F10 saves only while the Save button is enabled.
        /// </summary>
        private void frmStudentMaster_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                    break;

                case Keys.Escape:
                    this.Close();
                    break;

                case Keys.F2:
                    recordOpen();
                    break;

                case Keys.F3:
                    check_save();
                    newRecord();
                    break;

                case Keys.F8:
                    recordModify();
                    break;

                case Keys.F10:
                    if (tbbSave.Enabled)
                    {
                        recordSave();
                    }
                    break;
                case Keys.F9:
                   break;
            }
        }

        /// <summary>
        /// Starts the form in new-record mode with a generated code and the doctor list loaded.
        /// </summary>
        private void frmStudentMaster_Load(object sender, System.EventArgs e)
        {
            newRecord();
            this.FldAble(true);
        }

        private void tlbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            switch (e.Button.ImageIndex)
            {

                case 0:
                    check_save();
                    newRecord();
                    break;

                case 1:
                    recordOpen();
                    break;

                case 2:
                    recordModify();
                    break;

                case 3:
                    recordSave();
                    break;

                case 4:
                    recordDelete();
                    break;

                case 5:
                    break;

                case 6:
                    break;

                case 7:
                    MessageBox.Show("Help Not Available At Present", "Help", MessageBoxButtons.OK);
                    break;

                case 8:
                    this.Close();
                    break;

            }
        }

        /// <summary>
        /// Checks in order: a report chosen from the list (typed text with no matching value is
        /// refused), a commission that parses as a decimal (the box takes at most two characters),
        /// and no duplicate line. A failed check shows a message and moves focus back.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            if (comReport.Text == "" || comReport.SelectedValue == null)
            {
                MessageBox.Show("Please Enter Test Name", "Test Name Not Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comReport.Focus();
            }
            else if (txtCommPer.Text == "" || !decimal.TryParse(txtCommPer.Text, out _))
            {
                MessageBox.Show("Please Enter Quantity", "Inform", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtCommPer.Focus();
            }
           
            else if (duplicateIndataGrid() == false)
            {
                MessageBox.Show("Data Already Present In Grid", "Inform", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comReport.Focus();
            }
            else
            {
                grdView.Rows.Add();

                // The new row is the last one and its serial number equals the row count; for
                // example, with two lines present the new row gets 3. Users cannot add rows
                // directly, so the count holds only real lines.
                int m = grdView.RowCount;
                grdView.Rows[m - 1].Cells[0].Value = m;
                grdView.Rows[m - 1].Cells[1].Value = comReport.SelectedValue;
                grdView.Rows[m - 1].Cells[2].Value = comReport.Text;
                grdView.Rows[m - 1].Cells[3].Value = txtCommPer.Text;
                totAmt = totAmt + Convert.ToDecimal(txtCommPer.Text);
                
                // Marks the record dirty so New, Open or closing the form prompts for a save.
                saveStat = true;
                txtCommPer.Text = "";
                comReport.Focus();
            }
        }

        private void getAddMedicine()
        {
            string str = u.getCodeGen("product_master", "MM", "pm_code");
            u.getNonExecuteQuery("insert into product_master(pm_code,pm_name) values('" + str + "','" + comReport.Text.Replace("'", "''") + "')");
            this.addMedicine();
            this.comReport.SelectedValue= str;
         }
        
        /// <summary>
        /// Exposes the report combo's current text to other code.
        /// </summary>
        public string getMediName
        {
            get { return this.comReport.Text; }
        }

        /// <summary>
        /// is use to check the test name  duplicate in grid
        /// </summary>
        /// <returns></returns>
        private bool duplicateIndataGrid()
        {
            for (int R = 0; R < grdView.Rows.Count; R++)
            {
                if (grdView.Rows[R].Cells[2].Value.ToString().Trim() == comReport.Text.ToString().Trim())
                {
                    return false;
                }
                if (grdView.Rows[R].Cells[1].Value.ToString().Trim() == comReport.SelectedValue.ToString().Trim())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// to remove selected row from grid
        /// </summary>
        private void removeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Do You Want To Remove Record", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (tbbSave.Enabled == false)
                {
                    MessageBox.Show("Please Click On Modify Button", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (grdView.Rows.Count > 0)
                    {
                        grdView.Rows.RemoveAt(grdView.SelectedRows[0].Index);
                    }
                }
            }
        }

        /// <summary>
        /// Pending changes are saved only when Save is enabled, so an opened record that was not
        /// modified is never saved. The helper's connection is closed afterwards in either case.
        /// </summary>
        private void frmStudentResultEntry_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
          

            if (saveStat == true && this.tbbSave.Enabled==true)
            {
                this.recordSave();
            }
            u.mdiClose();
        }

        private void txtqty_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void comMedicine_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.End)
            {
              
              
              
            }
        }

        private void printSave()
        {
           
        }

        /// <summary>
        /// Reloads the report list on every entry, so report names added elsewhere show up without
        /// reopening the form.
        /// </summary>
        private void comMedicine_Enter(object sender, System.EventArgs e)
        {
            this.addMedicine();
        }
        #endregion

        #region tool bar button click event

        /// <summary>
        /// Same path as F3: offers to save pending lines, then resets to a new record.
        /// </summary>
        private void tbbNew_Click(object sender, EventArgs e)
        {
            check_save();
            newRecord();
        }

        private void tbbOpen_Click(object sender, EventArgs e)
        {
            recordOpen();
        }

        private void tbbModify_Click(object sender, EventArgs e)
        {
            recordModify();
        }

        /// <summary>
        /// Unlike F10, the button calls recordSave directly; it is disabled while an opened record
        /// is locked.
        /// </summary>
        private void tbbSave_Click(object sender, EventArgs e)
        {
            recordSave();
        }

        private void tbbDeelet_Click(object sender, EventArgs e)
        {
            recordDelete();
        }

        private void tbbHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Help Not Available At Present", "Help", MessageBoxButtons.OK);
        }

        private void tbbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
}
}
