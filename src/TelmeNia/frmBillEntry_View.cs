/*
 * Shows one saved bill read-only. It takes the bill number in the constructor and, on load, reads
 * its billing_master row, looks up the patient and doctor names, and works out the due amount. It
 * then binds the bill's billing_details lines, joined with report names, to the grid. Closing by
 * Esc or the Close button calls u.mdiClose.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TelmeNia
{
    public class frmBillEntry_View : Form
    {
        private Label label1;
        private Label lblCode;
        private Label label2;
        private Label lblDate;
        private Label label3;
        private Label lblPatient;
        private Label label4;
        private Label lblDoctor;
        private DataGridView grdView;
        private Label label5;
        private Label lblTotal;
        private Label label6;
        private Label lblDisc;
        private Label label7;
        private Label lblPaid;
        private Label label8;
        private Label lblDue;
        private Button tbbClose;

        mdiConnection u = new mdiConnection();
        string code = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The number is only stored here; the lookup waits for the Load event, once the controls
        /// exist.
        /// </summary>
        public frmBillEntry_View(string billNo)
        {
            InitializeComponent();
            code = billNo;
        }

        private void frmBillEntry_View_Load(object sender, EventArgs e)
        {
            ShowDetails(code);
        }

        /// <summary>
        /// If no master row matches, the labels stay blank but the grid is still queried and bound.
        /// Due is the stored bm_tot_amt, which the entry form saves after discount, minus the paid
        /// amount: for example 350 total and 300 paid shows 50.00.
        /// </summary>
        void ShowDetails(string code)
        {
            DataTable dt = u.getDataTable("select * from billing_master where bm_code='" + code.Replace("'", "''") + "'");
            if (dt.Rows.Count > 0)
            {
                lblCode.Text = dt.Rows[0]["bm_code"].ToString();
                lblDate.Text = string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(dt.Rows[0]["bm_date"]));
                lblPatient.Text = u.getReturnValue("patient_master", "pam_name", "pam_code", dt.Rows[0]["bm_pam_code"].ToString());
                lblDoctor.Text = u.getReturnValue("doctor_master", "dm_name", "dm_code", dt.Rows[0]["bm_dm_code"].ToString());
                decimal tot = Convert.ToDecimal(dt.Rows[0]["bm_tot_amt"]);
                decimal paid = Convert.ToDecimal(dt.Rows[0]["bm_paidAmt"]);
                lblTotal.Text = string.Format("{0:###0.00}", tot);
                lblDisc.Text = string.Format("{0:###0.00}", Convert.ToDecimal(dt.Rows[0]["bm_discAmt"]));
                lblPaid.Text = string.Format("{0:###0.00}", paid);
                lblDue.Text = string.Format("{0:###0.00}", tot - paid);
            }
            // The column aliases become the grid headers, and only lines whose report code has a
            // match in report_name_master appear.
            grdView.DataSource = u.getDataTable("select rnm_name as REPORT,bd_amt as AMOUNT,bd_rpt_done as PRINT,bd_sign as SIGN,bd_rpt_deliv as DELIVERED"
                + " from billing_details,report_name_master where bd_rnm_code=rnm_code and bd_bm_code='" + code.Replace("'", "''") + "' order by bd_id");
        }

        private void frmBillEntry_View_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Runs on every close path, including Esc and the Close button.
        /// </summary>
        private void frmBillEntry_View_FormClosing(object sender, FormClosingEventArgs e)
        {
            u.mdiClose();
        }

        private void tbbClose_Click(object sender, EventArgs e)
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPatient = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDoctor = new System.Windows.Forms.Label();
            this.grdView = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblDisc = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblPaid = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblDue = new System.Windows.Forms.Label();
            this.tbbClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.Text = "Bill No";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCode.Location = new System.Drawing.Point(80, 15);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(0, 13);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.Text = "Date";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new System.Drawing.Point(380, 15);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(0, 13);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.Text = "Patient";
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatient.Location = new System.Drawing.Point(80, 40);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(0, 13);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.Text = "Doctor";
            // 
            // lblDoctor
            // 
            this.lblDoctor.AutoSize = true;
            this.lblDoctor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoctor.Location = new System.Drawing.Point(80, 65);
            this.lblDoctor.Name = "lblDoctor";
            this.lblDoctor.Size = new System.Drawing.Size(0, 13);
            // 
            // grdView
            // 
            this.grdView.AllowUserToAddRows = false;
            this.grdView.AllowUserToDeleteRows = false;
            this.grdView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdView.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.grdView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdView.GridColor = System.Drawing.Color.Black;
            this.grdView.Location = new System.Drawing.Point(12, 90);
            this.grdView.Name = "grdView";
            this.grdView.ReadOnly = true;
            this.grdView.RowHeadersVisible = false;
            this.grdView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdView.Size = new System.Drawing.Size(476, 180);
            this.grdView.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 285);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.Text = "Total";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(80, 285);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(0, 13);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(250, 285);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.Text = "Discount";
            // 
            // lblDisc
            // 
            this.lblDisc.AutoSize = true;
            this.lblDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisc.Location = new System.Drawing.Point(330, 285);
            this.lblDisc.Name = "lblDisc";
            this.lblDisc.Size = new System.Drawing.Size(0, 13);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 310);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.Text = "Paid";
            // 
            // lblPaid
            // 
            this.lblPaid.AutoSize = true;
            this.lblPaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaid.Location = new System.Drawing.Point(80, 310);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new System.Drawing.Size(0, 13);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(250, 310);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 13);
            this.label8.Text = "Due";
            // 
            // lblDue
            // 
            this.lblDue.AutoSize = true;
            this.lblDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDue.Location = new System.Drawing.Point(330, 310);
            this.lblDue.Name = "lblDue";
            this.lblDue.Size = new System.Drawing.Size(0, 13);
            // 
            // tbbClose
            // 
            this.tbbClose.Location = new System.Drawing.Point(408, 300);
            this.tbbClose.Name = "tbbClose";
            this.tbbClose.Size = new System.Drawing.Size(80, 28);
            this.tbbClose.TabIndex = 1;
            this.tbbClose.Text = "Close(Esc)";
            this.tbbClose.UseVisualStyleBackColor = true;
            this.tbbClose.Click += new System.EventHandler(this.tbbClose_Click);
            // 
            // frmBillEntry_View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 340);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblPatient);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblDoctor);
            this.Controls.Add(this.grdView);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblDisc);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblPaid);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblDue);
            this.Controls.Add(this.tbbClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBillEntry_View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bill Details";
            this.Load += new System.EventHandler(this.frmBillEntry_View_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBillEntry_View_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBillEntry_View_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
