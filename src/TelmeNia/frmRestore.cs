using System;
using System.IO;
using System.Windows.Forms;

namespace TelmeNia
{
    /// <summary>
    /// Lets the user pick a backup file and copy it over the database file at mdiConnection.dbFile.
    /// </summary>
    public class frmRestore : Form
    {
        private Button btnRestore;
        private Button btClose;
        private Label lblStatus;
        private OpenFileDialog openFileDialog1;
        private mdiConnection u = new mdiConnection();
        private System.ComponentModel.IContainer components = null;

        public frmRestore()
        {
            InitializeComponent();
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Database Files (*.accdb;*.mdb)|*.accdb;*.mdb|All Files (*.*)|*.*";
            openFileDialog1.Title = "Open BackUp File";
            // If the user cancels the file dialog or answers No to the prompt, the database file
            // is never touched.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (MessageBox.Show("Are You Want To Restore Database", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    try
                    {
                        // This call comes before File.Copy, which overwrites dbFile in place. If
                        // either call throws, the catch shows the message and lblStatus keeps its
                        // old text.
                        u.mdiClose();
                        File.Copy(openFileDialog1.FileName, mdiConnection.dbFile, true);
                        lblStatus.Text = "Processes Completed";
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmRestore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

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
            this.btnRestore = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(30, 50);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(100, 28);
            this.btnRestore.TabIndex = 0;
            this.btnRestore.Text = "Restore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(150, 50);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(100, 28);
            this.btClose.TabIndex = 1;
            this.btClose.Text = "Close";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(30, 15);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            // 
            // frmRestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 100);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btnRestore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRestore";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Restore";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRestore_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
