/*
 * A Windows Forms editor for rows of report_name_master, each holding a code, a name, a numeric
 * rate and a layout type of ONE, TWO or TEXT chosen by radio buttons. Toolbar buttons and function
 * keys lead into the same record methods: newRecord clears the fields and gets the next code,
 * recordOpen picks a code through a lookup dialog and loads it, recordModify unlocks the fields,
 * recordSave writes through an OleDb adapter and recordDelete removes a row that group_master does
 * not refer to. The fields code, updateFlg and saveStatus carry the loaded key and whether Save
 * updates or inserts, so Open then Modify is the order that leads to an update.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;


#endregion

namespace TelmeNia
{
	public class frmTestReportMaster : System.Windows.Forms.Form
	{
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.Label lblClassCode;
		private System.Windows.Forms.Label lblClassSection;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtRate;
        private ImageList imageList1;

        private Label lblCode;
        private IContainer components = null;
        /// <summary>
        /// The form's one data helper: queries, code generation, the numeric key filter and the
        /// connection used by recordSave all go through it, and FormClosing closes it.
        /// </summary>
        mdiConnection u = new mdiConnection();
        /// <summary>
        /// True only from recordModify until recordSave finishes or the fields are cleared; it
        /// makes recordSave edit the loaded row instead of adding one and makes checkValidFld skip
        /// the duplicate-name check.
        /// </summary>
        private bool updateFlg = false;
        /// <summary>
        /// Set by recordModify, cleared by ClearFld and ShowDetails; while set, New and Open first
        /// offer to save the pending edit.
        /// </summary>
        private bool saveStatus = false;
        /// <summary>
        /// Key of the record loaded by recordOpen, used by modify, delete and the row lookup in
        /// recordSave; empty means no record is loaded.
        /// </summary>
        private string code = "";
        private Label label5;
        private Button tbbDeelet;
        private Button tbbModify;
        private Button tbbSave;
        private Button tbbOpen;
        private Button tbbNew;
        private RadioButton rdoText;
        private RadioButton rdoTwo;
        private RadioButton rdoOne;
        private Button tbbHelp;
        private Button tbbClose;
        private ToolTip toolTip1;
        private HelpProvider helpProvider1;

	    public frmTestReportMaster()
        {
            InitializeComponent();
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTestReportMaster));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblClassCode = new System.Windows.Forms.Label();
            this.lblClassSection = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoText = new System.Windows.Forms.RadioButton();
            this.rdoTwo = new System.Windows.Forms.RadioButton();
            this.rdoOne = new System.Windows.Forms.RadioButton();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbbDeelet = new System.Windows.Forms.Button();
            this.tbbModify = new System.Windows.Forms.Button();
            this.tbbSave = new System.Windows.Forms.Button();
            this.tbbOpen = new System.Windows.Forms.Button();
            this.tbbNew = new System.Windows.Forms.Button();
            this.tbbHelp = new System.Windows.Forms.Button();
            this.tbbClose = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.groupBox1.SuspendLayout();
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
            this.imageList1.Images.SetKeyName(5, "help.png");
            this.imageList1.Images.SetKeyName(6, "exit.png");
            this.imageList1.Images.SetKeyName(7, "save_icon.png");
            this.imageList1.Images.SetKeyName(8, "save.png");
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip1.Location = new System.Drawing.Point(0, 161);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(619, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblClassCode
            // 
            this.lblClassCode.AutoSize = true;
            this.lblClassCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClassCode.ForeColor = System.Drawing.Color.Black;
            this.lblClassCode.Location = new System.Drawing.Point(10, 19);
            this.lblClassCode.Name = "lblClassCode";
            this.lblClassCode.Size = new System.Drawing.Size(38, 16);
            this.lblClassCode.TabIndex = 6;
            this.lblClassCode.Text = "Code";
            this.lblClassCode.Visible = false;
            // 
            // lblClassSection
            // 
            this.lblClassSection.AutoSize = true;
            this.lblClassSection.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClassSection.ForeColor = System.Drawing.Color.Black;
            this.lblClassSection.Location = new System.Drawing.Point(10, 21);
            this.lblClassSection.Name = "lblClassSection";
            this.lblClassSection.Size = new System.Drawing.Size(47, 16);
            this.lblClassSection.TabIndex = 10;
            this.lblClassSection.Text = "Name*";
            this.lblClassSection.Click += new System.EventHandler(this.lblClassSection_Click);
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(63, 16);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(437, 22);
            this.txtName.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.rdoText);
            this.groupBox1.Controls.Add(this.rdoTwo);
            this.groupBox1.Controls.Add(this.rdoOne);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Controls.Add(this.txtRate);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.lblClassSection);
            this.groupBox1.Controls.Add(this.lblClassCode);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(13, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(513, 82);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // rdoText
            // 
            this.rdoText.AutoSize = true;
            this.rdoText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoText.ForeColor = System.Drawing.Color.Black;
            this.rdoText.Location = new System.Drawing.Point(411, 51);
            this.rdoText.Name = "rdoText";
            this.rdoText.Size = new System.Drawing.Size(89, 20);
            this.rdoText.TabIndex = 56;
            this.rdoText.TabStop = true;
            this.rdoText.Text = "Text Editor";
            this.rdoText.UseVisualStyleBackColor = true;
            // 
            // rdoTwo
            // 
            this.rdoTwo.AutoSize = true;
            this.rdoTwo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTwo.ForeColor = System.Drawing.Color.Black;
            this.rdoTwo.Location = new System.Drawing.Point(314, 51);
            this.rdoTwo.Name = "rdoTwo";
            this.rdoTwo.Size = new System.Drawing.Size(97, 20);
            this.rdoTwo.TabIndex = 55;
            this.rdoTwo.TabStop = true;
            this.rdoTwo.Text = "Two Column";
            this.rdoTwo.UseVisualStyleBackColor = true;
            // 
            // rdoOne
            // 
            this.rdoOne.AutoSize = true;
            this.rdoOne.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoOne.ForeColor = System.Drawing.Color.Black;
            this.rdoOne.Location = new System.Drawing.Point(217, 51);
            this.rdoOne.Name = "rdoOne";
            this.rdoOne.Size = new System.Drawing.Size(98, 20);
            this.rdoOne.TabIndex = 54;
            this.rdoOne.TabStop = true;
            this.rdoOne.Text = "One Column";
            this.rdoOne.UseVisualStyleBackColor = true;
            // 
            // lblCode
            // 
            this.lblCode.BackColor = System.Drawing.Color.White;
            this.lblCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCode.ForeColor = System.Drawing.Color.Blue;
            this.lblCode.Location = new System.Drawing.Point(63, 16);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(19, 23);
            this.lblCode.TabIndex = 33;
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCode.Visible = false;
            // 
            // txtRate
            // 
            this.txtRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate.Location = new System.Drawing.Point(63, 49);
            this.txtRate.MaxLength = 50;
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(132, 22);
            this.txtRate.TabIndex = 2;
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(10, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 16);
            this.label5.TabIndex = 47;
            this.label5.Text = "Rate*";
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
            this.tbbDeelet.Location = new System.Drawing.Point(293, 8);
            this.tbbDeelet.Name = "tbbDeelet";
            this.tbbDeelet.Size = new System.Drawing.Size(65, 60);
            this.tbbDeelet.TabIndex = 4;
            this.tbbDeelet.Text = "Delete";
            this.tbbDeelet.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.tbbDeelet, "Delete");
            this.tbbDeelet.UseVisualStyleBackColor = false;
            this.tbbDeelet.Click += new System.EventHandler(this.tbbDeelet_Click);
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
            this.tbbModify.Location = new System.Drawing.Point(153, 8);
            this.tbbModify.Name = "tbbModify";
            this.tbbModify.Size = new System.Drawing.Size(66, 60);
            this.tbbModify.TabIndex = 5;
            this.tbbModify.Text = "Modify(F8)";
            this.tbbModify.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.tbbModify, "Modify(F8)");
            this.tbbModify.UseVisualStyleBackColor = false;
            this.tbbModify.Click += new System.EventHandler(this.tbbModify_Click);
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
            this.tbbSave.Location = new System.Drawing.Point(223, 8);
            this.tbbSave.Name = "tbbSave";
            this.tbbSave.Size = new System.Drawing.Size(66, 60);
            this.tbbSave.TabIndex = 6;
            this.tbbSave.Text = "Save(F10)";
            this.tbbSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.tbbSave, "Save(F10)");
            this.tbbSave.UseVisualStyleBackColor = false;
            this.tbbSave.Click += new System.EventHandler(this.tbbSave_Click);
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
            this.tbbOpen.Location = new System.Drawing.Point(83, 8);
            this.tbbOpen.Name = "tbbOpen";
            this.tbbOpen.Size = new System.Drawing.Size(65, 60);
            this.tbbOpen.TabIndex = 7;
            this.tbbOpen.Text = "Open(F2)";
            this.tbbOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.tbbOpen, "Open(F2)");
            this.tbbOpen.UseVisualStyleBackColor = false;
            this.tbbOpen.Click += new System.EventHandler(this.tbbOpen_Click);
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
            this.tbbNew.Location = new System.Drawing.Point(13, 8);
            this.tbbNew.Name = "tbbNew";
            this.tbbNew.Size = new System.Drawing.Size(65, 60);
            this.tbbNew.TabIndex = 8;
            this.tbbNew.Text = "New(F3)";
            this.tbbNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.tbbNew, "New(F3)");
            this.tbbNew.UseVisualStyleBackColor = false;
            this.tbbNew.MouseLeave += new System.EventHandler(this.tbbNew_MouseLeave);
            this.tbbNew.Click += new System.EventHandler(this.tbbNew_Click);
            this.tbbNew.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbbNew_MouseClick);
            this.tbbNew.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbbNew_MouseDown);
            this.tbbNew.MouseHover += new System.EventHandler(this.tbbNew_MouseHover);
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
            this.tbbHelp.Location = new System.Drawing.Point(363, 8);
            this.tbbHelp.Name = "tbbHelp";
            this.tbbHelp.Size = new System.Drawing.Size(65, 60);
            this.tbbHelp.TabIndex = 9;
            this.tbbHelp.Text = "Help";
            this.tbbHelp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.tbbHelp, "Help");
            this.tbbHelp.UseVisualStyleBackColor = false;
            this.tbbHelp.Click += new System.EventHandler(this.tbbHelp_Click);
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
            this.tbbClose.Location = new System.Drawing.Point(434, 8);
            this.tbbClose.Name = "tbbClose";
            this.tbbClose.Size = new System.Drawing.Size(67, 60);
            this.tbbClose.TabIndex = 10;
            this.tbbClose.Text = "Close(Esc)";
            this.tbbClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.tbbClose, "Close(Esc)");
            this.tbbClose.UseVisualStyleBackColor = false;
            this.tbbClose.Click += new System.EventHandler(this.tbbClose_Click);
            // 
            // frmTestReportMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(619, 183);
            this.Controls.Add(this.tbbClose);
            this.Controls.Add(this.tbbHelp);
            this.Controls.Add(this.tbbNew);
            this.Controls.Add(this.tbbOpen);
            this.Controls.Add(this.tbbSave);
            this.Controls.Add(this.tbbModify);
            this.Controls.Add(this.tbbDeelet);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmTestReportMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Name Master";
            this.Load += new System.EventHandler(this.frmClassMaster_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClassMaster_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCustomerMaster_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion		

        private void newRecord()
        {
            FldAble(true);
            ClearFld();
        }
        private void ClearFld()
        {
            code = "";
            updateFlg = false;
            saveStatus = false;
            tbbModify.Enabled = false;
            tbbDeelet.Enabled = false;
            tbbSave.Enabled = true;
            // One Column is the default, so a new record saves as ONE unless another layout is
            // picked.
            rdoOne.Checked = true;
            txtRate.Text = "";
            txtName.Text = "";
            lblCode.Text = "";
            // The next code comes from u.getCodeGen with the table, the prefix RM and the code
            // column; lblCode is never made visible, yet recordSave writes its text as rnm_code.
            lblCode.Text = u.getCodeGen("report_name_master", "RM", "rnm_code");
            txtName.Focus();
        }
        private void checkSaveStatus()
        {
            if (saveStatus)
            {
                recordSave();
            }
        }
        private void recordDelete()
        {
            if (MessageBox.Show("Do You Want To Delete Record?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A code found in group_master's gm_rnm_code column is refused with a warning, so
                // only rows nothing refers to are deleted.
                if (u.getCheckKeyValueExist("group_master", "gm_rnm_code", code))
                {
                    MessageBox.Show("This Record Already Used In Data Entry", "Delete", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Single quotes in the code are doubled before it goes into the SQL literal;
                    // after deleting, newRecord resets the form with a fresh code.
                    u.getNonExecuteQuery("delete from report_name_master where rnm_code='" + code.Replace("'", "''") + "'");
                    newRecord();
                }
            }
        }
        /// <summary>
        /// Enables or disables both entry boxes together, white when editable and gray when locked;
        /// the radio buttons keep their state either way.
        /// </summary>
        private void FldAble(bool cble)
        {
            txtName.Enabled = cble;
            txtRate.Enabled = cble;
            if (cble)
            {
                
                txtName.BackColor = Color.White;
                txtRate.BackColor = Color.White;
            }
            else
            {
                txtRate.BackColor = Color.Gray;
                txtName.BackColor = Color.Gray;
            }

        }
        private void recordOpen()
        {
            frmPp4 pp4 = new frmPp4();
            // A pending modification is offered for saving before ClearFld wipes the fields and
            // flags.
            checkSaveStatus();
            ClearFld();
            // Button states for a loaded record are set before the dialog opens, so Save stays off
            // until Modify is pressed.
            tbbSave.Enabled = false;
            tbbModify.Enabled = true;
            tbbDeelet.Enabled = true;
            // The lookup dialog reads its query from this shared static string, which lists codes
            // newest first.
            GlobalStaicClass.sqlString = "select rnm_code as CODE,rnm_name as REPORTNAME, rnm_rate as Rate from report_name_master order by rnm_code desc";
            if (pp4.ShowDialog() == DialogResult.OK)
            {
            }
            else
            {
                // When the dialog returns anything but OK, the chosen code is read from its
                // txtCode box; an empty code returns without loading, and recordModify then does
                // nothing because code is empty.
                code = pp4.txtCode.Text;
                if (code == "")
                {
                    return;
                }
                ShowDetails(code);
                FldAble(false);

            }
        }
        /// <summary>
        /// Fills the fields from the first row matching the code; with no match the cleared fields
        /// stay. rnm_type values ONE, TWO and TEXT select the matching radio button, and any other
        /// value leaves the selection as it was. Any exception is shown with its full text.
        /// </summary>
        private void ShowDetails(string code)
        {
            try
            {
                DataTable dtbl;
                string typ;
                dtbl = u.getDataTable("select * from report_name_master where rnm_code='" + code.Replace("'", "''") + "'");
                if (dtbl.Rows.Count > 0)
                {
                    lblCode.Text = dtbl.Rows[0]["rnm_code"].ToString();
                    txtName.Text = dtbl.Rows[0]["rnm_name"].ToString();
                    txtRate.Text = dtbl.Rows[0]["rnm_rate"].ToString();
                    typ = Convert.ToString(dtbl.Rows[0]["rnm_type"]);
                    switch (typ)
                    {
                        case "ONE":
                            rdoOne.Checked = true;
                            break;
                        case "TWO":
                            rdoTwo.Checked = true;
                            break;
                        case "TEXT":
                            rdoText.Checked = true;
                            break;
                    }
                   
                    saveStatus = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());

            }
        }
        private void recordModify()
        {
            // Modify has no effect until a record has been opened.
            if (code == "")
            {
                return;
            }
            // Both flags together turn the next save into an update and make New or Open prompt to
            // save first.
            updateFlg = true;

            saveStatus = true;
            tbbModify.Enabled = false;
            tbbSave.Enabled = true;
            tbbDeelet.Enabled = true;
            FldAble(true);
            txtName.Focus();
        }
        /// <summary>
        /// After a Yes answer and a passing checkValidFld, the whole table is loaded into a
        /// DataTable and an OleDbCommandBuilder generates the INSERT or UPDATE that adpt.Update
        /// runs.
        /// </summary>
        private void recordSave()
        {
            string typ = "";
            if (MessageBox.Show("Do You Want To Save Record?", "Confirm Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (checkValidFld())
                {
                    u.mdiConn();
                    OleDbDataAdapter adpt = new OleDbDataAdapter("select * from report_name_master", u.conn);
                    OleDbCommandBuilder cmdbld = new OleDbCommandBuilder(adpt);
                    // Bracket quoting lets the generated commands use column names that are also
                    // SQL keywords.
                    cmdbld.QuotePrefix = "[";
                    cmdbld.QuoteSuffix = "]";
                    DataTable tbl = new DataTable();
                    tbl.Rows.Clear();
                    adpt.Fill(tbl);
                    DataRow dr;
                    if (updateFlg)
                    {
                        // Select returns an array; its first match is edited in place, so Update
                        // issues an UPDATE for that row.
                        dr = tbl.Select("rnm_code='" + code.Replace("'", "''") + "'")[0];
                    }
                    else
                    {
                        dr = tbl.NewRow();
                    }
                    // lblCode holds the generated code for a new record and the loaded code after
                    // ShowDetails.
                    dr["rnm_code"] = lblCode.Text;
                    dr["rnm_name"] = txtName.Text;
                    decimal rate = 0;
                    // An empty rate box is stored as 0; otherwise the text is converted, so "12.5"
                    // becomes 12.5.
                    if (txtRate.Text == "")
                    {
                        rate = 0;
                    }
                    else
                    {
                        rate = Convert.ToDecimal(txtRate.Text);
                    }
                    
                    dr["rnm_rate"] = rate;
                    if (rdoOne.Checked)
                    {
                        typ = "ONE";
                    }
                    else if (rdoTwo.Checked)
                    {
                        typ = "TWO";
                    }
                    else if (rdoText.Checked)
                    {
                        typ = "TEXT";
                    }
                    dr["rnm_type"] = typ;
                    // Only a new row must be added to the table; an edited row is already part of
                    // it.
                    if (!updateFlg)
                    {
                        tbl.Rows.Add(dr);
                    }
                    adpt.Update(tbl);
                    // After the write the form resets to a blank record with the next generated
                    // code.
                    updateFlg = false;
                    newRecord();
                }
            }
        }
        /// <summary>
        /// Requires a non-empty name and, for new records only, rejects a name already in rnm_name;
        /// on failure focus goes back to the name box. txtName uppercases its input, so names are
        /// compared as uppercase text.
        /// </summary>
        private bool checkValidFld()
        {
            if (txtName.Text == "")
            {
                MessageBox.Show("Please Enter Diagnosis Name", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtName.Focus();
                return false;
            }
            else
            {
                if (!updateFlg)
                {
                    DataTable dtbl;
                    dtbl = u.getDataTable("select * from report_name_master where rnm_name='" + txtName.Text.Replace("'", "''") + "'");
                    if (dtbl.Rows.Count > 0)
                    {
                        MessageBox.Show("This Test Already Exist", "Duplicate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtName.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Maps a toolbar button's image index to a record action, in the same order as the
        /// imageList1 keys: 0 New through 6 Close.
        /// </summary>
        private void tlbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {

            switch (Convert.ToString(e.Button.ImageIndex))
            {
                case "0":
                    if (saveStatus)
                    {
                        checkSaveStatus();
                    }
                    newRecord();
                    break;
                case "1":
                    recordOpen();
                    break;
                case "2":
                    recordModify();
                    break;
                case "3":
                    recordSave();
                    break;
                case "4":
                    recordDelete();
                    break;
                case "5":
                    MessageBox.Show("Help Not Available At Present", "Help", MessageBoxButtons.OK);
                    break;
                case "6":
                    Close();
                    break;
            }
        }
        private void frmClassMaster_Load(object sender, System.EventArgs e)
        {
            newRecord();
        }
        /// <summary>
        /// Closes the helper's connection however the form closes: button, Esc or the window frame.
        /// </summary>
        private void frmClassMaster_FormClosing(object sender, FormClosingEventArgs e)
        {
            u.mdiClose();
        }
        /// <summary>
        /// With KeyPreview on, the form sees keys before the focused control: Enter becomes Tab to
        /// move to the next field, and F2, F3, F8, F10 and Esc match the Open, New, Modify, Save
        /// and Close captions. F9 does nothing.
        /// </summary>
        private void frmCustomerMaster_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    SendKeys.Send("{TAB}");
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F2:
                    recordOpen();
                    break;
                case Keys.F3:
                    // checkSaveStatus tests saveStatus itself, so the prompt appears only while a
                    // modification is pending.
                    checkSaveStatus();
                    newRecord();
                    break;
                case Keys.F8:
                    recordModify();
                    break;
                case Keys.F9:
                    break;
                case Keys.F10:
                    recordSave();
                    break;

            }
        }
        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystroke filtering is handed to the helper, which receives the event args.
            u.setOnlyNumericType(e);

        }
        private void tbbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbbNew_Click(object sender, EventArgs e)
        {

            // Same order as F3: offer to save a pending edit, then start a new record.
            if (saveStatus)
            {
                checkSaveStatus();
            }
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

        private void lblClassSection_Click(object sender, EventArgs e)
        {
        }

        private void tbbNew_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Left == e.Button)
            {

            }
        }

        private void tbbNew_MouseLeave(object sender, EventArgs e)
        {
           
        }

        private void tbbNew_MouseHover(object sender, EventArgs e)
        {
           
        }

        private void tbbNew_MouseClick(object sender, MouseEventArgs e)
        {
           
        }

	}
}
