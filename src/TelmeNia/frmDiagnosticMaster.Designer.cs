namespace TelmeNia
{
    partial class frmDiagnosticMaster
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.StatusStrip statusStrip1;

        private System.Windows.Forms.Label lblClassCode;
        private System.Windows.Forms.Label lblClassSection;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtRange;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.ComboBox ComGroup;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtUnit;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtMethod;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button tbbClose;
        private System.Windows.Forms.Button tbbHelp;
        private System.Windows.Forms.Button tbbNew;
        private System.Windows.Forms.Button tbbOpen;
        private System.Windows.Forms.Button tbbSave;
        private System.Windows.Forms.Button tbbModify;
        private System.Windows.Forms.Button tbbDeelet;
        private System.Windows.Forms.CheckedListBox ckdListBox;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDiagnosticMaster));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblClassCode = new System.Windows.Forms.Label();
            this.lblClassSection = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckdListBox = new System.Windows.Forms.CheckedListBox();
            this.txtMethod = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ComGroup = new System.Windows.Forms.ComboBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtRange = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbbClose = new System.Windows.Forms.Button();
            this.tbbHelp = new System.Windows.Forms.Button();
            this.tbbNew = new System.Windows.Forms.Button();
            this.tbbOpen = new System.Windows.Forms.Button();
            this.tbbSave = new System.Windows.Forms.Button();
            this.tbbModify = new System.Windows.Forms.Button();
            this.tbbDeelet = new System.Windows.Forms.Button();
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
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip1.Location = new System.Drawing.Point(0, 347);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(506, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblClassCode
            // 
            this.lblClassCode.AutoSize = true;
            this.lblClassCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClassCode.ForeColor = System.Drawing.Color.Black;
            this.lblClassCode.Location = new System.Drawing.Point(7, 19);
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
            this.lblClassSection.Location = new System.Drawing.Point(7, 17);
            this.lblClassSection.Name = "lblClassSection";
            this.lblClassSection.Size = new System.Drawing.Size(47, 16);
            this.lblClassSection.TabIndex = 10;
            this.lblClassSection.Text = "Name*";
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(84, 12);
            this.txtName.MaxLength = 149;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(356, 23);
            this.txtName.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.ckdListBox);
            this.groupBox1.Controls.Add(this.txtMethod);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtUnit);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.ComGroup);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Controls.Add(this.txtRange);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.lblClassSection);
            this.groupBox1.Controls.Add(this.lblClassCode);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtRate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(8, 75);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(448, 288);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // ckdListBox
            // 
            this.ckdListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ckdListBox.FormattingEnabled = true;
            this.ckdListBox.Location = new System.Drawing.Point(85, 153);
            this.ckdListBox.Name = "ckdListBox";
            this.ckdListBox.Size = new System.Drawing.Size(355, 122);
            this.ckdListBox.TabIndex = 61;
            // 
            // txtMethod
            // 
            this.txtMethod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMethod.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMethod.Location = new System.Drawing.Point(84, 96);
            this.txtMethod.MaxLength = 149;
            this.txtMethod.Name = "txtMethod";
            this.txtMethod.Size = new System.Drawing.Size(356, 23);
            this.txtMethod.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(7, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 16);
            this.label1.TabIndex = 60;
            this.label1.Text = "Method";
            // 
            // txtUnit
            // 
            this.txtUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnit.Location = new System.Drawing.Point(84, 40);
            this.txtUnit.MaxLength = 50;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(115, 23);
            this.txtUnit.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(7, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 16);
            this.label6.TabIndex = 58;
            this.label6.Text = "Unit";
            // 
            // ComGroup
            // 
            this.ComGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComGroup.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComGroup.FormattingEnabled = true;
            this.ComGroup.Items.AddRange(new object[]    {
            "Male",
            "Female"});
            this.ComGroup.Location = new System.Drawing.Point(84, 152);
            this.ComGroup.Name = "ComGroup";
            this.ComGroup.Size = new System.Drawing.Size(215, 24);
            this.ComGroup.TabIndex = 5;
            this.ComGroup.Visible = false;
            this.ComGroup.Enter += new System.EventHandler(this.ComGroup_Enter);
            // 
            // lblCode
            // 
            this.lblCode.BackColor = System.Drawing.Color.White;
            this.lblCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCode.ForeColor = System.Drawing.Color.Blue;
            this.lblCode.Location = new System.Drawing.Point(84, 12);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(19, 23);
            this.lblCode.TabIndex = 33;
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCode.Visible = false;
            // 
            // txtRange
            // 
            this.txtRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRange.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRange.Location = new System.Drawing.Point(84, 68);
            this.txtRange.MaxLength = 149;
            this.txtRange.Name = "txtRange";
            this.txtRange.Size = new System.Drawing.Size(356, 23);
            this.txtRange.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(7, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 16);
            this.label5.TabIndex = 47;
            this.label5.Text = "Range";
            // 
            // txtRate
            // 
            this.txtRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate.Location = new System.Drawing.Point(84, 124);
            this.txtRate.MaxLength = 12;
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(105, 23);
            this.txtRate.TabIndex = 4;
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(7, 158);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 16);
            this.label3.TabIndex = 44;
            this.label3.Text = "Exam Type*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(7, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 16);
            this.label4.TabIndex = 49;
            this.label4.Text = "Rate";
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
            this.tbbClose.Image = global::TelmeNia.Properties.Resources.close;
            this.tbbClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbClose.Location = new System.Drawing.Point(428, 12);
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
            this.tbbHelp.Location = new System.Drawing.Point(357, 12);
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
            this.tbbNew.Location = new System.Drawing.Point(7, 12);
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
            this.tbbOpen.Location = new System.Drawing.Point(77, 12);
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
            this.tbbSave.Location = new System.Drawing.Point(217, 12);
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
            this.tbbModify.Location = new System.Drawing.Point(147, 12);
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
            this.tbbDeelet.Location = new System.Drawing.Point(287, 12);
            this.tbbDeelet.Name = "tbbDeelet";
            this.tbbDeelet.Size = new System.Drawing.Size(65, 60);
            this.tbbDeelet.TabIndex = 11;
            this.tbbDeelet.Text = "Delete";
            this.tbbDeelet.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbbDeelet.UseVisualStyleBackColor = false;
            this.tbbDeelet.Click += new System.EventHandler(this.tbbDeelet_Click);
            // 
            // frmDiagnosticMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(506, 369);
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
            this.Name = "frmDiagnosticMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Diagnostic Master";
            this.Load += new System.EventHandler(this.frmClassMaster_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClassMaster_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCustomerMaster_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
