/*
 * Lists billing detail rows that match a filter in a grid with one tick box per row. On save, it
 * sets a flag column to 'Y' for every ticked row and reloads the list, so the updated rows drop
 * out. listWhere and doneField drive both the query and the update. frmPending changes them in its
 * constructor, which runs before Load, so its first listing already uses its own values. Load
 * fills the grid; the Save button or F10 saves after a Yes/No prompt, and Escape or Close shuts
 * the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TelmeNia
{
    public class frmDoctorSignat : Form
    {
        private DataGridView grdView;
        private DataGridViewCheckBoxColumn colChk;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colBill;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colPatient;
        private DataGridViewTextBoxColumn colReport;
        private Button tbbSave;
        private Button tbbClose;

        mdiConnection u = new mdiConnection();
        /// <summary>
        /// Pasted after "and" into the WHERE clause, so it must be a complete SQL condition on the
        /// joined tables.
        /// </summary>
        protected string listWhere = "bd_rpt_done='Y' and bd_sign='N'";
        /// <summary>
        /// The reload after save drops a row only when listWhere tests this same column, as both
        /// this default and frmPending's values do.
        /// </summary>
        protected string doneField = "bd_sign";
        private System.ComponentModel.IContainer components = null;

        public frmDoctorSignat()
        {
            InitializeComponent();
        }

        private void ShowDetails()
        {
            // The grid is rebuilt in full on each call; without clearing, rows would be duplicated
            // after every save.
            grdView.Rows.Clear();
            DataTable dt = u.getDataTable("select bd_id,bm_code,format(bm_date,'dd/MM/yyyy') as bdate,pam_name,rnm_name from billing_master,billing_details,patient_master,report_name_master where bm_code=bd_bm_code and bm_pam_code=pam_code and bd_rnm_code=rnm_code and " + listWhere + " order by bd_id");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Values follow the column order: an unticked box, then bd_id in the hidden column
                // 1 that recordSave reads back as the row key.
                grdView.Rows.Add(false, dt.Rows[i]["bd_id"], dt.Rows[i]["bm_code"], dt.Rows[i]["bdate"], dt.Rows[i]["pam_name"], dt.Rows[i]["rnm_name"]);
            }
        }

        private void recordSave()
        {
            if (MessageBox.Show("Do You Want To Save Record?", "Confirm Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Commits a tick box still in edit mode, so the box clicked last is seen in
                // Cells[0].Value.
                grdView.EndEdit();
                for (int i = 0; i < grdView.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(grdView.Rows[i].Cells[0].Value))
                    {
                        // One UPDATE is sent per ticked row, keyed by the hidden bd_id.
                        u.getNonExecuteQuery("update billing_details set " + doneField + "='Y' where bd_id=" + grdView.Rows[i].Cells[1].Value);
                    }
                }
                ShowDetails();
            }
        }

        private void frmDoctorSignat_Load(object sender, EventArgs e)
        {
            ShowDetails();
        }

        private void tbbSave_Click(object sender, EventArgs e)
        {
            recordSave();
        }

        private void tbbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form even while the
        /// grid has focus.
        /// </summary>
        private void frmDoctorSignat_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F10:
                    recordSave();
                    break;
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
            this.grdView = new System.Windows.Forms.DataGridView();
            this.colChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPatient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbbSave = new System.Windows.Forms.Button();
            this.tbbClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // grdView
            // 
            this.grdView.AllowUserToAddRows = false;
            this.grdView.AllowUserToDeleteRows = false;
            this.grdView.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.grdView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChk,
            this.colId,
            this.colBill,
            this.colDate,
            this.colPatient,
            this.colReport});
            this.grdView.Location = new System.Drawing.Point(12, 12);
            this.grdView.Name = "grdView";
            this.grdView.RowHeadersVisible = false;
            this.grdView.Size = new System.Drawing.Size(600, 300);
            this.grdView.TabIndex = 0;
            // 
            // colChk
            // 
            this.colChk.HeaderText = "";
            this.colChk.Name = "colChk";
            this.colChk.Width = 30;
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = false;
            // 
            // colBill
            // 
            this.colBill.HeaderText = "Bill No.";
            this.colBill.Name = "colBill";
            this.colBill.ReadOnly = true;
            this.colBill.Width = 110;
            // 
            // colDate
            // 
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 80;
            // 
            // colPatient
            // 
            this.colPatient.HeaderText = "Patient";
            this.colPatient.Name = "colPatient";
            this.colPatient.ReadOnly = true;
            this.colPatient.Width = 180;
            // 
            // colReport
            // 
            this.colReport.HeaderText = "Report";
            this.colReport.Name = "colReport";
            this.colReport.ReadOnly = true;
            this.colReport.Width = 180;
            // 
            // tbbSave
            // 
            this.tbbSave.Location = new System.Drawing.Point(401, 322);
            this.tbbSave.Name = "tbbSave";
            this.tbbSave.Size = new System.Drawing.Size(100, 28);
            this.tbbSave.TabIndex = 1;
            this.tbbSave.Text = "Save";
            this.tbbSave.UseVisualStyleBackColor = true;
            this.tbbSave.Click += new System.EventHandler(this.tbbSave_Click);
            // 
            // tbbClose
            // 
            this.tbbClose.Location = new System.Drawing.Point(512, 322);
            this.tbbClose.Name = "tbbClose";
            this.tbbClose.Size = new System.Drawing.Size(100, 28);
            this.tbbClose.TabIndex = 2;
            this.tbbClose.Text = "Close";
            this.tbbClose.UseVisualStyleBackColor = true;
            this.tbbClose.Click += new System.EventHandler(this.tbbClose_Click);
            // 
            // frmDoctorSignat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 362);
            this.Controls.Add(this.tbbClose);
            this.Controls.Add(this.tbbSave);
            this.Controls.Add(this.grdView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmDoctorSignat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Doctor Signature";
            this.Load += new System.EventHandler(this.frmDoctorSignat_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDoctorSignat_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
