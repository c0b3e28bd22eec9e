/*
 * Shows billing rows joined with patient and report data in a read-only grid, and filters them by
 * a chosen column as the user types. Load runs FillDate, which stores the query in ss. search runs
 * that same query again on every change in the find box or Search click, then applies a DataView
 * row filter. Grid events copy the current row's bill number and date into hidden public text
 * boxes (and the patient, on scroll), and a double-click opens the bill view for that bill number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelmeNia
{
    public class frmSearch : Form
    {
        private DataGridView grdView;
        public TextBox txtType;
        public TextBox txtCode;
        public TextBox txtInvoice;
        private GroupBox groupBox1;
        private TextBox txtFind;
        private ComboBox comCol;
        private Button btnClose;
        private Button btnOk;

        /// <summary>
        /// Index that FillDate selects in the column list; it and Load both pick the first entry,
        /// BILLNO.
        /// </summary>
        int idx = 0;
        /// <summary>
        /// One connection object serves every query on this form, and mdiClose is called on it when
        /// the form closes.
        /// </summary>
        mdiConnection u = new mdiConnection();
        /// <summary>
        /// Holds the listing query once FillDate has run; search reuses it, so FillDate has to run
        /// first.
        /// </summary>
        string ss = "";
        private System.ComponentModel.IContainer components = null;

        public frmSearch()
        {
            InitializeComponent();
        }
        private void frmPp4_Load(object sender, EventArgs e)
        {
            FillDate();
            grdView.Focus();
            comCol.SelectedIndex = 0;
        }
        private void FillDate()
        {
           
            try
            {
                // Column order matters: the grid handlers read cell 0 as BILLNO, cell 1 as BDATE
                // and cell 2 as PATIENT. The names listed in comCol must match these aliases to be
                // usable as filters.
                ss = "select distinct bm_code as BILLNO,"
                + "format(bm_date,'dd/MM/yyyy') as BDATE,"
                + "pam_name as PATIENT,"
                + "bm_tot_amt as TOTALAMT,bm_payAmt as PAYAMT,bm_discAmt as DISCAMT,"
                + "bm_paidAmt as PAIDAMT,bm_tot_amt-bm_paidAmt as DUEAMT,"
                + "bd_rpt_done as PRINT,bd_sign as SIGN,bd_rpt_deliv as DELIVERED "
                + " from billing_master,billing_details,patient_master,report_name_master "
                + " where bm_pam_code=pam_code and bm_code=bd_bm_code and bd_rnm_code=rnm_code";

                DataTable objDt = u.getDataTable(ss);

                grdView.DataSource = objDt;
                comCol.SelectedIndex = idx;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void grdView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int i = grdView.CurrentRow.Index;

            // Cells follow the query's column order, so txtType receives the formatted bill date.
            txtCode.Text = grdView.Rows[i].Cells[0].Value.ToString();
            txtType.Text = grdView.Rows[i].Cells[1].Value.ToString();
        }

        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            int i = grdView.CurrentRow.Index;

            txtCode.Text = grdView.Rows[i].Cells[0].Value.ToString();
            txtType.Text = grdView.Rows[i].Cells[1].Value.ToString();

            // The bill view opens modally with the bill number, and its dialog result leads to no
            // action.
            frmBillEntry_View ofrmBillEntry_View = new frmBillEntry_View(txtCode.Text);
            if (ofrmBillEntry_View.ShowDialog() == DialogResult.OK)
            {
            }
        }

        private void grdView_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            int i = grdView.CurrentRow.Index;

            txtCode.Text = grdView.Rows[i].Cells[0].Value.ToString();
            txtType.Text = grdView.Rows[i].Cells[1].Value.ToString();
        }

        private void grdView_Scroll(object sender, ScrollEventArgs e)
        {
            int i = grdView.CurrentRow.Index;

            txtCode.Text = grdView.Rows[i].Cells[0].Value.ToString();
            txtType.Text = grdView.Rows[i].Cells[1].Value.ToString();
            // Only the scroll handler also fills txtInvoice, and it fills it with the patient
            // name.
            txtInvoice.Text = grdView.Rows[i].Cells[2].Value.ToString();
        }
       
        /// <summary>
        /// Runs the query against the database each time instead of filtering the table already
        /// bound, then filters the fresh table's DefaultView and binds that view. Any error, such
        /// as a non-numeric Id or a filter that does not parse, is caught and shown in a message
        /// box.
        /// </summary>
        private void search()
        {
            try
            {
                string sql = ss;
                DataTable lTable = new DataTable();
                lTable = u.getDataTable(sql);
                string colName = comCol.Text;

                // "Id" is not among the listed columns, so this numeric comparison runs only when
                // that text is typed into the editable combo. Convert.ToInt64 throws on anything
                // that is not a whole number.
                if (comCol.Text == "Id")
                {
                    lTable.DefaultView.RowFilter = colName + "=" + Convert.ToInt64(txtFind.Text);
                }
                else
                {
                    // Prefix match: typing O'Br under PATIENT becomes PATIENT like 'O''Br%', with
                    // the quote doubled so the filter expression still parses.
                    lTable.DefaultView.RowFilter = colName + " like " + "'" + txtFind.Text.Replace("'", "''") + "%'";
                }
                // When nothing matches, the user gets a notice, and the view is bound to the grid
                // below either way.
                if (lTable.DefaultView.Count == 0)
                {
                    DataTable objDt = u.getDataTable(ss);

                    lTable.DefaultView.RowFilter = objDt.ToString();
                    MessageBox.Show("No Matching Rows.", "Filter", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                grdView.DataSource = lTable.DefaultView;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form from any control, and the KeyPress handler
        /// moves focus to the find box on any character key.
        /// </summary>
        private void frmPp4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void frmPp4_KeyPress(object sender, KeyPressEventArgs e)
        {
            txtFind.Focus();
        }

        /// <summary>
        /// Runs on every close, whether by Escape or by the Close button.
        /// </summary>
        private void frmPp4_FormClosing(object sender, FormClosingEventArgs e)
        {
            u.mdiClose();
        }

        /// <summary>
        /// Each keystroke triggers a full new query and a new filter.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            search();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            search();
        }

        private void btnClose_Click(object sender, EventArgs e)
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
        /// Wires every handler above. The grid is read-only, hides its row headers and offers no
        /// new-row line, the three code text boxes are invisible, and KeyPreview sends keys to the
        /// form first.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearch));
            this.grdView = new System.Windows.Forms.DataGridView();
            this.txtType = new System.Windows.Forms.TextBox();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txtInvoice = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.comCol = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdView
            // 
            this.grdView.AllowUserToAddRows = false;
            this.grdView.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdView.GridColor = System.Drawing.Color.Black;
            this.grdView.Location = new System.Drawing.Point(0, 52);
            this.grdView.Name = "grdView";
            this.grdView.ReadOnly = true;
            this.grdView.RowHeadersVisible = false;
            this.grdView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdView.Size = new System.Drawing.Size(1080, 401);
            this.grdView.TabIndex = 0;
            this.grdView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grdView_Scroll);
            this.grdView.DoubleClick += new System.EventHandler(this.grdView_DoubleClick);
            this.grdView.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdView_RowLeave);
            this.grdView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdView_CellContentClick);
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(271, 372);
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(100, 20);
            this.txtType.TabIndex = 4;
            this.txtType.Visible = false;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(145, 372);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(100, 20);
            this.txtCode.TabIndex = 5;
            this.txtCode.Visible = false;
            // 
            // txtInvoice
            // 
            this.txtInvoice.Location = new System.Drawing.Point(377, 372);
            this.txtInvoice.Name = "txtInvoice";
            this.txtInvoice.Size = new System.Drawing.Size(100, 20);
            this.txtInvoice.TabIndex = 6;
            this.txtInvoice.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtFind);
            this.groupBox1.Controls.Add(this.comCol);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnOk);
            this.groupBox1.Location = new System.Drawing.Point(316, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(475, 51);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // txtFind
            // 
            this.txtFind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFind.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(133, 19);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(160, 23);
            this.txtFind.TabIndex = 1;
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            // 
            // comCol
            // 
            this.comCol.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comCol.FormattingEnabled = true;
            this.comCol.Items.AddRange(new object[] {
            "BILLNO",
            "BDATE",
            "PATIENT",
            "PRINT",
            "SIGN",
            "DELIVERED"});
            this.comCol.Location = new System.Drawing.Point(6, 19);
            this.comCol.Name = "comCol";
            this.comCol.Size = new System.Drawing.Size(121, 24);
            this.comCol.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(380, 19);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackgroundImage")));
            this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(299, 19);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 26);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Search";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1079, 458);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtInvoice);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.txtType);
            this.Controls.Add(this.grdView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search";
            this.Load += new System.EventHandler(this.frmPp4_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPp4_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPp4_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPp4_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
