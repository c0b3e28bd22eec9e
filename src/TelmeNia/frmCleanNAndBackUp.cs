/*
 * A form that copies the application's database file to a user-chosen .accdb path, and deletes
 * billing records whose date falls in a chosen range. The delete handler loads every
 * billing_master row, offers a backup, and then, after a Yes confirmation, removes matching master
 * rows and their billing_details rows while advancing the progress bar once per row. The backup
 * button does only the copy. The delete and closing handlers share the connection field u. With
 * KeyPreview on, Enter moves focus like Tab and Escape closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace TelmeNia
{
    public class frmCleanNAndBackUp : Form
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private Button btClose;
        private ProgressBar proBar;
        private Button btnDelete;
        private Label label2;
        private Label label1;
        private DateTimePicker dateTo;
        private DateTimePicker dateFrom;
        private Label label3;
        private Label lblStatus;
        public frmCleanNAndBackUp()
        {
            this.InitializeComponent();
        }
        private void frmCleanNAndBackUp_Load(object sender, EventArgs e)
        {
        }
        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #region UserDefined Function

        /// <summary>
        /// Queries made through this field belong before FormClosing, which calls mdiClose on it.
        /// </summary>
        private mdiConnection u = new mdiConnection();

        #endregion

        private void btnDelete_Click(object sender, EventArgs e)
        {

            // Every master row is read up front, and the date filtering happens in the loop below
            // rather than in SQL.
            DataTable dt = u.getDataTable("select * from billing_master");
            proBar.Minimum = 1;
            // The bar runs from 1 to Count+1, so the Count increments in the loop end exactly on
            // Maximum. For example, 3 rows give a range of 1 to 4, and the value steps 1→2→3→4.
            // With 0 rows both ends are 1.
            proBar.Maximum = dt.Rows.Count + 1;
            try
            {
                saveFileDialog1.Filter = "Database Files (*.accdb)|*.accdb";
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.InitialDirectory = @"C:\";
                saveFileDialog1.Title = "Save Database File";
                // This overrides the designer's CheckFileExists = true, so the dialog accepts a
                // backup name that does not exist yet.
                saveFileDialog1.CheckFileExists = false;


                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    string FileName = saveFileDialog1.FileName;
                    try
                    {
                        // An existing target is removed first because File.Copy without the
                        // overwrite flag throws when the destination exists.
                        if (File.Exists(FileName))
                        {
                            File.Delete(FileName);
                        }
                        File.Copy(mdiConnection.dbFile, FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(FileName + " File Open Please Close It");
                        // Returning here skips the delete prompt, so a failed copy means no
                        // records are removed.
                        return;
                    }
                }

                lblStatus.Text = "Processes Completed";

            }
            catch (Exception ex)
            {
                MessageBox.Show("Folder Already Available", "Information", MessageBoxButtons.OK);
            }

            // The flow reaches this prompt after a successful copy and also when the save dialog
            // was cancelled.
            if (MessageBox.Show("Are You Want To Delete Record", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                proBar.Value = proBar.Minimum;
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    // Both sides use .Date, so times are ignored and both ends of the range are
                    // inclusive by whole day.
                    DateTime billDate = Convert.ToDateTime(dt.Rows[i]["bm_date"]).Date;
                    if (billDate >= dateFrom.Value.Date && billDate <= dateTo.Value.Date)
                    {
                        // Quotes in the code are doubled to keep the SQL literal intact. Detail
                        // rows are deleted before their master row.
                        u.getNonExecuteQuery("delete from billing_details where bd_bm_code='" + dt.Rows[i]["bm_code"].ToString().Replace("'", "''") + "'");
                        u.getNonExecuteQuery("delete from billing_master where bm_code='" + dt.Rows[i]["bm_code"].ToString().Replace("'", "''") + "'");
                    }
                    proBar.Value = proBar.Value + 1;
                }
            }
          

        }

        private void btnBackUp_Click(object sender, EventArgs e)
        {

            saveFileDialog1.Filter = "Database Files (*.accdb)|*.accdb";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.InitialDirectory = @"C:\";
            saveFileDialog1.Title = "Save Database File";
            saveFileDialog1.CheckFileExists = false;


            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                string FileName = saveFileDialog1.FileName;

                try
                {
                    if (File.Exists(FileName))
                    {
                        File.Delete(FileName);
                    }
                    // On failure the user is only shown a message, and nothing else changes.
                    File.Copy(mdiConnection.dbFile, FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(FileName + " File Open Please Close It");
                }
            }
        
        }

        private void frmCleanNAndBackUp_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.u.mdiClose();
        }

        private void frmCleanNAndBackUp_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // KeyPreview lets the form see Enter before the focused control, and Enter is
                    // turned into a Tab keystroke.
                    SendKeys.Send("{TAB}");
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private Button btnBackUp;
        private SaveFileDialog saveFileDialog1;
        private ToolTip toolTip1;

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
this.components = new Container();
System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmCleanNAndBackUp));
this.groupBox1 = new GroupBox();
this.btnBackUp = new Button();
this.lblStatus = new Label();
this.label3 = new Label();
this.label2 = new Label();
this.label1 = new Label();
this.dateTo = new DateTimePicker();
this.dateFrom = new DateTimePicker();
this.btClose = new Button();
this.proBar = new ProgressBar();
this.btnDelete = new Button();
this.saveFileDialog1 = new SaveFileDialog();
this.toolTip1 = new ToolTip(this.components);
this.groupBox1.SuspendLayout();
this.SuspendLayout();
// 
// groupBox1
// 
this.groupBox1.BackColor = Color.Transparent;
this.groupBox1.Controls.Add(this.btnBackUp);
this.groupBox1.Controls.Add(this.lblStatus);
this.groupBox1.Controls.Add(this.label3);
this.groupBox1.Controls.Add(this.label2);
this.groupBox1.Controls.Add(this.label1);
this.groupBox1.Controls.Add(this.dateTo);
this.groupBox1.Controls.Add(this.dateFrom);
this.groupBox1.Controls.Add(this.btClose);
this.groupBox1.Controls.Add(this.proBar);
this.groupBox1.Controls.Add(this.btnDelete);
this.groupBox1.Location = new System.Drawing.Point(8, 4);
this.groupBox1.Name = "groupBox1";
this.groupBox1.Size = new System.Drawing.Size(562, 161);
this.groupBox1.TabIndex = 0;
this.groupBox1.TabStop = false;
// 
// btnBackUp
// 
this.btnBackUp.BackColor = Color.Transparent;
this.btnBackUp.BackgroundImageLayout = ImageLayout.Center;
this.btnBackUp.FlatStyle = FlatStyle.Popup;
this.btnBackUp.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
this.btnBackUp.Image = global::TelmeNia.Properties.Resources.backup_restore;
this.btnBackUp.Location = new System.Drawing.Point(171, 109);
this.btnBackUp.Name = "btnBackUp";
this.btnBackUp.Size = new System.Drawing.Size(59, 43);
this.btnBackUp.TabIndex = 2;
this.toolTip1.SetToolTip(this.btnBackUp, "BackUp");
this.btnBackUp.UseVisualStyleBackColor = false;
this.btnBackUp.Click += new EventHandler(this.btnBackUp_Click);
// 
// lblStatus
// 
this.lblStatus.AutoSize = true;
this.lblStatus.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
this.lblStatus.ForeColor = Color.MediumVioletRed;
this.lblStatus.Location = new System.Drawing.Point(408, 114);
this.lblStatus.Name = "lblStatus";
this.lblStatus.Size = new System.Drawing.Size(0, 16);
this.lblStatus.TabIndex = 10;
// 
// label3
// 
this.label3.AutoSize = true;
this.label3.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
this.label3.ForeColor = Color.Red;
this.label3.Location = new System.Drawing.Point(70, 16);
this.label3.Name = "label3";
this.label3.Size = new System.Drawing.Size(402, 16);
this.label3.TabIndex = 9;
this.label3.Text = "Warning: Deleted Record Can Not Be Restore In Future";
// 
// label2
// 
this.label2.AutoSize = true;
this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
this.label2.ForeColor = Color.Aqua;
this.label2.Location = new System.Drawing.Point(292, 52);
this.label2.Name = "label2";
this.label2.Size = new System.Drawing.Size(25, 16);
this.label2.TabIndex = 8;
this.label2.Text = "To";
// 
// label1
// 
this.label1.AutoSize = true;
this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
this.label1.ForeColor = Color.Aqua;
this.label1.Location = new System.Drawing.Point(79, 52);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(46, 16);
this.label1.TabIndex = 7;
this.label1.Text = "From";
// 
// dateTo
// 
this.dateTo.CalendarFont = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
this.dateTo.CustomFormat = "dd/MM/yyyy";
this.dateTo.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
this.dateTo.Format = DateTimePickerFormat.Custom;
this.dateTo.Location = new System.Drawing.Point(323, 49);
this.dateTo.Name = "dateTo";
this.dateTo.Size = new System.Drawing.Size(119, 23);
this.dateTo.TabIndex = 1;
// 
// dateFrom
// 
this.dateFrom.CalendarFont = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
this.dateFrom.CustomFormat = "dd/MM/yyyy";
this.dateFrom.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
this.dateFrom.Format = DateTimePickerFormat.Custom;
this.dateFrom.Location = new System.Drawing.Point(131, 49);
this.dateFrom.Name = "dateFrom";
this.dateFrom.Size = new System.Drawing.Size(119, 23);
this.dateFrom.TabIndex = 0;
// 
// btClose
// 
this.btClose.BackColor = Color.Transparent;
this.btClose.BackgroundImageLayout = ImageLayout.Center;
this.btClose.FlatStyle = FlatStyle.Popup;
this.btClose.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
this.btClose.Image = global::TelmeNia.Properties.Resources.close;
this.btClose.Location = new System.Drawing.Point(343, 109);
this.btClose.Name = "btClose";
this.btClose.Size = new System.Drawing.Size(59, 43);
this.btClose.TabIndex = 4;
this.toolTip1.SetToolTip(this.btClose, "Close");
this.btClose.UseVisualStyleBackColor = false;
this.btClose.Click += new EventHandler(this.btClose_Click);
// 
// proBar
// 
this.proBar.BackColor = SystemColors.ButtonFace;
this.proBar.ForeColor = Color.Magenta;
this.proBar.Location = new System.Drawing.Point(18, 78);
this.proBar.Name = "proBar";
this.proBar.Size = new System.Drawing.Size(534, 23);
this.proBar.TabIndex = 2;
// 
// btnDelete
// 
this.btnDelete.BackColor = Color.Transparent;
this.btnDelete.BackgroundImageLayout = ImageLayout.Center;
this.btnDelete.FlatStyle = FlatStyle.Popup;
this.btnDelete.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
this.btnDelete.Image = (Image)componentResourceManager.GetObject("btnDelete.Image");
this.btnDelete.Location = new System.Drawing.Point(257, 109);
this.btnDelete.Name = "btnDelete";
this.btnDelete.Size = new System.Drawing.Size(59, 43);
this.btnDelete.TabIndex = 3;
this.toolTip1.SetToolTip(this.btnDelete, "Delete And BackUp");
this.btnDelete.UseVisualStyleBackColor = false;
this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
// 
// saveFileDialog1
// 
this.saveFileDialog1.CheckFileExists = true;
this.saveFileDialog1.FileName = "pathology.accdb";
this.saveFileDialog1.Title = "Database BackUp";
// 
// frmCleanNAndBackUp
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = AutoScaleMode.Font;
this.BackgroundImage = (Image)componentResourceManager.GetObject("$this.BackgroundImage");
this.BackgroundImageLayout = ImageLayout.Stretch;
this.ClientSize = new System.Drawing.Size(581, 179);
this.Controls.Add(this.groupBox1);
this.FormBorderStyle = FormBorderStyle.FixedSingle;
this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
this.KeyPreview = true;
this.MaximizeBox = false;
this.Name = "frmCleanNAndBackUp";
this.StartPosition = FormStartPosition.CenterScreen;
this.Text = "Data Delete And BackUp";
this.Load += new EventHandler(this.frmCleanNAndBackUp_Load);
this.FormClosing += new FormClosingEventHandler(this.frmCleanNAndBackUp_FormClosing);
this.KeyDown += new KeyEventHandler(this.frmCleanNAndBackUp_KeyDown);
this.groupBox1.ResumeLayout(false);
this.groupBox1.PerformLayout();
this.ResumeLayout(false);

        }
    }
}
