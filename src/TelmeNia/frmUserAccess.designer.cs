namespace TelmeNia
{
    partial class frmUserAccess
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserAccess));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ckdDoctorMaster = new System.Windows.Forms.CheckBox();
            this.ckdExamTypemaster = new System.Windows.Forms.CheckBox();
            this.chkPatientMaster = new System.Windows.Forms.CheckBox();
            this.chkDiagnosticMaster = new System.Windows.Forms.CheckBox();
            this.chkDoctorCommissionMaster = new System.Windows.Forms.CheckBox();
            this.chkdReportNameMaster = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkdDocSign = new System.Windows.Forms.CheckBox();
            this.chkRptDelivEntry = new System.Windows.Forms.CheckBox();
            this.chkPathologyEntry = new System.Windows.Forms.CheckBox();
            this.chkPathBill = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chkdRptDelivRpt = new System.Windows.Forms.CheckBox();
            this.ckdCollOnUser = new System.Windows.Forms.CheckBox();
            this.ckdCommOnReport = new System.Windows.Forms.CheckBox();
            this.ckdDoctorCommRpt = new System.Windows.Forms.CheckBox();
            this.ckdBillCollectionRpt = new System.Windows.Forms.CheckBox();
            this.ckdDueCollectRpt = new System.Windows.Forms.CheckBox();
            this.tbbClose = new System.Windows.Forms.Button();
            this.tbbHelp = new System.Windows.Forms.Button();
            this.tbbNew = new System.Windows.Forms.Button();
            this.tbbSave = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ckdAddNewUser = new System.Windows.Forms.CheckBox();
            this.ckdRestore = new System.Windows.Forms.CheckBox();
            this.ckdBackUp = new System.Windows.Forms.CheckBox();
            this.ckdUserAccess = new System.Windows.Forms.CheckBox();
            this.ckdChangePassWord = new System.Windows.Forms.CheckBox();
            this.chkdSearch = new System.Windows.Forms.CheckBox();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 306);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(866, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtUserName);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(259, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(314, 53);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtUserName
            // 
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserName.Location = new System.Drawing.Point(95, 19);
            this.txtUserName.MaxLength = 50;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(201, 23);
            this.txtUserName.TabIndex = 0;
            this.txtUserName.TextChanged += new System.EventHandler(this.txtamDescription_TextChanged);
            this.txtUserName.Enter += new System.EventHandler(this.txtUserName_Enter);
            this.txtUserName.Leave += new System.EventHandler(this.txtUserName_Leave);
            this.txtUserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtprdname_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(7, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "User Name*";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.ckdDoctorMaster);
            this.groupBox2.Controls.Add(this.ckdExamTypemaster);
            this.groupBox2.Controls.Add(this.chkPatientMaster);
            this.groupBox2.Controls.Add(this.chkDiagnosticMaster);
            this.groupBox2.Controls.Add(this.chkDoctorCommissionMaster);
            this.groupBox2.Controls.Add(this.chkdReportNameMaster);
            this.groupBox2.Location = new System.Drawing.Point(12, 125);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(304, 177);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Master Entry";
            // 
            // ckdDoctorMaster
            // 
            this.ckdDoctorMaster.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckdDoctorMaster.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckdDoctorMaster.Location = new System.Drawing.Point(178, 96);
            this.ckdDoctorMaster.Name = "ckdDoctorMaster";
            this.ckdDoctorMaster.Size = new System.Drawing.Size(117, 17);
            this.ckdDoctorMaster.TabIndex = 16;
            this.ckdDoctorMaster.Text = "Doctor Master";
            this.ckdDoctorMaster.UseVisualStyleBackColor = true;
            // 
            // ckdExamTypemaster
            // 
            this.ckdExamTypemaster.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckdExamTypemaster.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckdExamTypemaster.Location = new System.Drawing.Point(104, 44);
            this.ckdExamTypemaster.Name = "ckdExamTypemaster";
            this.ckdExamTypemaster.Size = new System.Drawing.Size(191, 17);
            this.ckdExamTypemaster.TabIndex = 14;
            this.ckdExamTypemaster.Text = "Examination Type Master";
            this.ckdExamTypemaster.UseVisualStyleBackColor = true;
            // 
            // chkPatientMaster
            // 
            this.chkPatientMaster.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPatientMaster.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPatientMaster.Location = new System.Drawing.Point(175, 148);
            this.chkPatientMaster.Name = "chkPatientMaster";
            this.chkPatientMaster.Size = new System.Drawing.Size(120, 17);
            this.chkPatientMaster.TabIndex = 9;
            this.chkPatientMaster.Text = "Patient Master";
            this.chkPatientMaster.UseVisualStyleBackColor = true;
            // 
            // chkDiagnosticMaster
            // 
            this.chkDiagnosticMaster.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDiagnosticMaster.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDiagnosticMaster.Location = new System.Drawing.Point(153, 70);
            this.chkDiagnosticMaster.Name = "chkDiagnosticMaster";
            this.chkDiagnosticMaster.Size = new System.Drawing.Size(142, 17);
            this.chkDiagnosticMaster.TabIndex = 8;
            this.chkDiagnosticMaster.Text = "Diagnostic Master";
            this.chkDiagnosticMaster.UseVisualStyleBackColor = true;
            // 
            // chkDoctorCommissionMaster
            // 
            this.chkDoctorCommissionMaster.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDoctorCommissionMaster.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDoctorCommissionMaster.Location = new System.Drawing.Point(11, 122);
            this.chkDoctorCommissionMaster.Name = "chkDoctorCommissionMaster";
            this.chkDoctorCommissionMaster.Size = new System.Drawing.Size(284, 17);
            this.chkDoctorCommissionMaster.TabIndex = 1;
            this.chkDoctorCommissionMaster.Text = "Dctor Commission According Diagnostic";
            this.chkDoctorCommissionMaster.UseVisualStyleBackColor = true;
            // 
            // chkdReportNameMaster
            // 
            this.chkdReportNameMaster.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkdReportNameMaster.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkdReportNameMaster.Location = new System.Drawing.Point(137, 18);
            this.chkdReportNameMaster.Name = "chkdReportNameMaster";
            this.chkdReportNameMaster.Size = new System.Drawing.Size(158, 17);
            this.chkdReportNameMaster.TabIndex = 0;
            this.chkdReportNameMaster.Text = "Report Name Master";
            this.chkdReportNameMaster.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.chkdDocSign);
            this.groupBox3.Controls.Add(this.chkRptDelivEntry);
            this.groupBox3.Controls.Add(this.chkPathologyEntry);
            this.groupBox3.Controls.Add(this.chkPathBill);
            this.groupBox3.Location = new System.Drawing.Point(322, 125);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(155, 120);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Data Entry";
            // 
            // chkdDocSign
            // 
            this.chkdDocSign.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkdDocSign.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkdDocSign.Location = new System.Drawing.Point(11, 67);
            this.chkdDocSign.Name = "chkdDocSign";
            this.chkdDocSign.Size = new System.Drawing.Size(136, 17);
            this.chkdDocSign.TabIndex = 13;
            this.chkdDocSign.Text = "Doctor Signature";
            this.chkdDocSign.UseVisualStyleBackColor = true;
            // 
            // chkRptDelivEntry
            // 
            this.chkRptDelivEntry.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRptDelivEntry.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRptDelivEntry.Location = new System.Drawing.Point(19, 92);
            this.chkRptDelivEntry.Name = "chkRptDelivEntry";
            this.chkRptDelivEntry.Size = new System.Drawing.Size(128, 17);
            this.chkRptDelivEntry.TabIndex = 12;
            this.chkRptDelivEntry.Text = "Report Delivery";
            this.chkRptDelivEntry.UseVisualStyleBackColor = true;
            // 
            // chkPathologyEntry
            // 
            this.chkPathologyEntry.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPathologyEntry.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPathologyEntry.Location = new System.Drawing.Point(42, 42);
            this.chkPathologyEntry.Name = "chkPathologyEntry";
            this.chkPathologyEntry.Size = new System.Drawing.Size(105, 17);
            this.chkPathologyEntry.TabIndex = 9;
            this.chkPathologyEntry.Text = "Result Entry";
            this.chkPathologyEntry.UseVisualStyleBackColor = true;
            // 
            // chkPathBill
            // 
            this.chkPathBill.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPathBill.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPathBill.Location = new System.Drawing.Point(12, 17);
            this.chkPathBill.Name = "chkPathBill";
            this.chkPathBill.Size = new System.Drawing.Size(135, 17);
            this.chkPathBill.TabIndex = 8;
            this.chkPathBill.Text = "Pathology Billing";
            this.chkPathBill.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.Transparent;
            this.groupBox9.Controls.Add(this.chkdRptDelivRpt);
            this.groupBox9.Controls.Add(this.ckdCollOnUser);
            this.groupBox9.Controls.Add(this.ckdCommOnReport);
            this.groupBox9.Controls.Add(this.ckdDoctorCommRpt);
            this.groupBox9.Controls.Add(this.ckdBillCollectionRpt);
            this.groupBox9.Controls.Add(this.ckdDueCollectRpt);
            this.groupBox9.Location = new System.Drawing.Point(483, 125);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(192, 177);
            this.groupBox9.TabIndex = 8;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Report";
            // 
            // chkdRptDelivRpt
            // 
            this.chkdRptDelivRpt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkdRptDelivRpt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkdRptDelivRpt.Location = new System.Drawing.Point(53, 143);
            this.chkdRptDelivRpt.Name = "chkdRptDelivRpt";
            this.chkdRptDelivRpt.Size = new System.Drawing.Size(128, 17);
            this.chkdRptDelivRpt.TabIndex = 19;
            this.chkdRptDelivRpt.Text = "Report Delivery";
            this.chkdRptDelivRpt.UseVisualStyleBackColor = true;
            // 
            // ckdCollOnUser
            // 
            this.ckdCollOnUser.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckdCollOnUser.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckdCollOnUser.Location = new System.Drawing.Point(36, 118);
            this.ckdCollOnUser.Name = "ckdCollOnUser";
            this.ckdCollOnUser.Size = new System.Drawing.Size(145, 17);
            this.ckdCollOnUser.TabIndex = 18;
            this.ckdCollOnUser.Text = "Collection On User";
            this.ckdCollOnUser.UseVisualStyleBackColor = true;
            // 
            // ckdCommOnReport
            // 
            this.ckdCommOnReport.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckdCommOnReport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckdCommOnReport.Location = new System.Drawing.Point(9, 93);
            this.ckdCommOnReport.Name = "ckdCommOnReport";
            this.ckdCommOnReport.Size = new System.Drawing.Size(172, 17);
            this.ckdCommOnReport.TabIndex = 17;
            this.ckdCommOnReport.Text = "Commission On Report";
            this.ckdCommOnReport.UseVisualStyleBackColor = true;
            // 
            // ckdDoctorCommRpt
            // 
            this.ckdDoctorCommRpt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckdDoctorCommRpt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckdDoctorCommRpt.Location = new System.Drawing.Point(30, 68);
            this.ckdDoctorCommRpt.Name = "ckdDoctorCommRpt";
            this.ckdDoctorCommRpt.Size = new System.Drawing.Size(151, 17);
            this.ckdDoctorCommRpt.TabIndex = 16;
            this.ckdDoctorCommRpt.Text = "Doctor Commission";
            this.ckdDoctorCommRpt.UseVisualStyleBackColor = true;
            // 
            // ckdBillCollectionRpt
            // 
            this.ckdBillCollectionRpt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckdBillCollectionRpt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckdBillCollectionRpt.Location = new System.Drawing.Point(20, 43);
            this.ckdBillCollectionRpt.Name = "ckdBillCollectionRpt";
            this.ckdBillCollectionRpt.Size = new System.Drawing.Size(161, 17);
            this.ckdBillCollectionRpt.TabIndex = 15;
            this.ckdBillCollectionRpt.Text = "Bill Collection Report";
            this.ckdBillCollectionRpt.UseVisualStyleBackColor = true;
            // 
            // ckdDueCollectRpt
            // 
            this.ckdDueCollectRpt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckdDueCollectRpt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckdDueCollectRpt.Location = new System.Drawing.Point(62, 18);
            this.ckdDueCollectRpt.Name = "ckdDueCollectRpt";
            this.ckdDueCollectRpt.Size = new System.Drawing.Size(119, 17);
            this.ckdDueCollectRpt.TabIndex = 14;
            this.ckdDueCollectRpt.Text = "Due Collectoin";
            this.ckdDueCollectRpt.UseVisualStyleBackColor = true;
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
            this.tbbClose.Location = new System.Drawing.Point(214, 9);
            this.tbbClose.Name = "tbbClose";
            this.tbbClose.Size = new System.Drawing.Size(67, 60);
            this.tbbClose.TabIndex = 24;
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
            this.tbbHelp.Location = new System.Drawing.Point(146, 9);
            this.tbbHelp.Name = "tbbHelp";
            this.tbbHelp.Size = new System.Drawing.Size(65, 60);
            this.tbbHelp.TabIndex = 23;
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
            this.tbbNew.Location = new System.Drawing.Point(10, 9);
            this.tbbNew.Name = "tbbNew";
            this.tbbNew.Size = new System.Drawing.Size(65, 60);
            this.tbbNew.TabIndex = 22;
            this.tbbNew.Text = "New(F3)";
            this.tbbNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbNew.UseVisualStyleBackColor = false;
            this.tbbNew.Click += new System.EventHandler(this.tbbNew_Click);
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
            this.tbbSave.Location = new System.Drawing.Point(78, 9);
            this.tbbSave.Name = "tbbSave";
            this.tbbSave.Size = new System.Drawing.Size(66, 60);
            this.tbbSave.TabIndex = 20;
            this.tbbSave.Text = "Save(F10)";
            this.tbbSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbSave.UseVisualStyleBackColor = false;
            this.tbbSave.Click += new System.EventHandler(this.tbbSave_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.ckdAddNewUser);
            this.groupBox4.Controls.Add(this.ckdRestore);
            this.groupBox4.Controls.Add(this.ckdBackUp);
            this.groupBox4.Controls.Add(this.ckdUserAccess);
            this.groupBox4.Controls.Add(this.ckdChangePassWord);
            this.groupBox4.Location = new System.Drawing.Point(681, 125);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(178, 145);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Option";
            // 
            // ckdAddNewUser
            // 
            this.ckdAddNewUser.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckdAddNewUser.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckdAddNewUser.Location = new System.Drawing.Point(52, 15);
            this.ckdAddNewUser.Name = "ckdAddNewUser";
            this.ckdAddNewUser.Size = new System.Drawing.Size(116, 17);
            this.ckdAddNewUser.TabIndex = 20;
            this.ckdAddNewUser.Text = "Add New User";
            this.ckdAddNewUser.UseVisualStyleBackColor = true;
            // 
            // ckdRestore
            // 
            this.ckdRestore.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckdRestore.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckdRestore.Location = new System.Drawing.Point(92, 111);
            this.ckdRestore.Name = "ckdRestore";
            this.ckdRestore.Size = new System.Drawing.Size(76, 17);
            this.ckdRestore.TabIndex = 18;
            this.ckdRestore.Text = "Restore";
            this.ckdRestore.UseVisualStyleBackColor = true;
            // 
            // ckdBackUp
            // 
            this.ckdBackUp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckdBackUp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckdBackUp.Location = new System.Drawing.Point(94, 87);
            this.ckdBackUp.Name = "ckdBackUp";
            this.ckdBackUp.Size = new System.Drawing.Size(74, 17);
            this.ckdBackUp.TabIndex = 16;
            this.ckdBackUp.Text = "BackUp";
            this.ckdBackUp.UseVisualStyleBackColor = true;
            // 
            // ckdUserAccess
            // 
            this.ckdUserAccess.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckdUserAccess.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckdUserAccess.Location = new System.Drawing.Point(63, 63);
            this.ckdUserAccess.Name = "ckdUserAccess";
            this.ckdUserAccess.Size = new System.Drawing.Size(105, 17);
            this.ckdUserAccess.TabIndex = 15;
            this.ckdUserAccess.Text = "User Access";
            this.ckdUserAccess.UseVisualStyleBackColor = true;
            // 
            // ckdChangePassWord
            // 
            this.ckdChangePassWord.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckdChangePassWord.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckdChangePassWord.Location = new System.Drawing.Point(28, 39);
            this.ckdChangePassWord.Name = "ckdChangePassWord";
            this.ckdChangePassWord.Size = new System.Drawing.Size(140, 17);
            this.ckdChangePassWord.TabIndex = 14;
            this.ckdChangePassWord.Text = "Change Password";
            this.ckdChangePassWord.UseVisualStyleBackColor = true;
            // 
            // chkdSearch
            // 
            this.chkdSearch.BackColor = System.Drawing.Color.Transparent;
            this.chkdSearch.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkdSearch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkdSearch.Location = new System.Drawing.Point(775, 104);
            this.chkdSearch.Name = "chkdSearch";
            this.chkdSearch.Size = new System.Drawing.Size(71, 17);
            this.chkdSearch.TabIndex = 25;
            this.chkdSearch.Text = "Search";
            this.chkdSearch.UseVisualStyleBackColor = false;
            // 
            // frmUserAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(866, 328);
            this.Controls.Add(this.chkdSearch);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.tbbClose);
            this.Controls.Add(this.tbbHelp);
            this.Controls.Add(this.tbbNew);
            this.Controls.Add(this.tbbSave);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmUserAccess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Access";
            this.Load += new System.EventHandler(this.frmStudentMaster_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPeriodMaster_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStudentMaster_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkdReportNameMaster;
        private System.Windows.Forms.CheckBox chkPatientMaster;
        private System.Windows.Forms.CheckBox chkDiagnosticMaster;
        private System.Windows.Forms.CheckBox chkDoctorCommissionMaster;
        private System.Windows.Forms.CheckBox chkPathologyEntry;
        private System.Windows.Forms.CheckBox chkPathBill;
        private System.Windows.Forms.CheckBox chkRptDelivEntry;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox ckdDoctorCommRpt;
        private System.Windows.Forms.CheckBox ckdBillCollectionRpt;
        private System.Windows.Forms.CheckBox ckdDueCollectRpt;
        private System.Windows.Forms.CheckBox ckdExamTypemaster;
        private System.Windows.Forms.CheckBox ckdDoctorMaster;
        private System.Windows.Forms.CheckBox ckdCommOnReport;
        private System.Windows.Forms.Button tbbClose;
        private System.Windows.Forms.Button tbbHelp;
        private System.Windows.Forms.Button tbbNew;
        private System.Windows.Forms.Button tbbSave;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox ckdBackUp;
        private System.Windows.Forms.CheckBox ckdUserAccess;
        private System.Windows.Forms.CheckBox ckdChangePassWord;
        private System.Windows.Forms.CheckBox ckdAddNewUser;
        private System.Windows.Forms.CheckBox ckdRestore;
        private System.Windows.Forms.CheckBox ckdCollOnUser;
        private System.Windows.Forms.CheckBox chkdDocSign;
        private System.Windows.Forms.CheckBox chkdRptDelivRpt;
        private System.Windows.Forms.CheckBox chkdSearch;
    }
}
