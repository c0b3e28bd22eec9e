using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TelmeNia
{
    /// <summary>
    /// Shows the diagnostics of one report on one bill and lets the user enter results. Saves them
    /// to result_details and prints them in pages.
    /// </summary>
    public class frmResultEntry : Form
    {
        private Label label1;
        private Label label2;
        private ComboBox comBill;
        private ComboBox comReport;
        private DataGridView grdView;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colResult;
        private DataGridViewTextBoxColumn colUnit;
        private DataGridViewTextBoxColumn colRange;
        private DataGridViewTextBoxColumn colMethod;
        private Button tbbSave;
        private Button tbbPrint;
        private Button tbbClose;
        private PrintDocument printDoc;
        private PrintPreviewDialog printPrev;

        mdiConnection u = new mdiConnection();
        /// <summary>
        /// intCount is the grid row the next printed page starts from, and PageBeakAt is the number
        /// of result rows per page. Both survive between PrintPage calls.
        /// </summary>
        int intCount = 0, PageBeakAt = 45;
        private System.ComponentModel.IContainer components = null;

        public frmResultEntry()
        {
            InitializeComponent();
        }

        private void frmResultEntry_Load(object sender, EventArgs e)
        {
            comBill.DataSource = u.getDataTable("select bm_code from billing_master order by bm_code desc");
        }

        private void comBill_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled so a code containing ' stays inside the SQL literal. The
            // same escaping is used wherever a combo value goes into SQL.
            comReport.DataSource = u.getDataTable("select rnm_code,rnm_name from billing_details,report_name_master where bd_rnm_code=rnm_code and bd_bm_code='" + Convert.ToString(comBill.SelectedValue).Replace("'", "''") + "' order by bd_id");
            ShowDetails();
        }

        private void comReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowDetails();
        }

        private void ShowDetails()
        {
            string bill = Convert.ToString(comBill.SelectedValue).Replace("'", "''");
            string report = Convert.ToString(comReport.SelectedValue).Replace("'", "''");
            // The grid is rebuilt on every bill or report change. The correlated subquery gives
            // each diagnostic its saved result, or DBNull (an empty cell) when none exists.
            grdView.Rows.Clear();
            DataTable dt = u.getDataTable("select dgm_id,dgm_name,dgm_unit,dgm_range,dgm_method,(select rd_result from result_details where rd_bm_code='" + bill + "' and rd_rnm_code='" + report + "' and rd_dgm_id=dgm_id) as rd_result from group_master,diagnostic_details,diagnostic_master where gm_code=dgd_gm_code and dgd_dgm_id=dgm_id and gm_rnm_code='" + report + "' order by gm_code,dgd_id");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                grdView.Rows.Add(dt.Rows[i]["dgm_id"], dt.Rows[i]["dgm_name"], dt.Rows[i]["rd_result"], dt.Rows[i]["dgm_unit"], dt.Rows[i]["dgm_range"], dt.Rows[i]["dgm_method"]);
            }
        }

        /// <summary>
        /// A save replaces the whole result set for this bill and report. Every existing row is
        /// marked deleted and one new row is added per grid row, so unchanged rows are rewritten
        /// too.
        /// </summary>
        private void recordSave()
        {
            if (MessageBox.Show("Do You Want To Save Record?", "Confirm Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Commits the cell still being edited, so the last typed value reaches Cells[2].
                grdView.EndEdit();
                u.mdiConn();
                OleDbDataAdapter da = new OleDbDataAdapter("select * from result_details where rd_bm_code='" + Convert.ToString(comBill.SelectedValue).Replace("'", "''") + "' and rd_rnm_code='" + Convert.ToString(comReport.SelectedValue).Replace("'", "''") + "'", u.conn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                // The command builder wraps the table and column names it generates in brackets.
                cb.QuotePrefix = "[";
                cb.QuoteSuffix = "]";
                DataTable dt = new DataTable();
                da.Fill(dt);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i].Delete();
                }
                for (int i = 0; i < grdView.Rows.Count; i++)
                {
                    DataRow r = dt.NewRow();
                    r["rd_bm_code"] = comBill.SelectedValue;
                    r["rd_rnm_code"] = comReport.SelectedValue;
                    r["rd_dgm_id"] = grdView.Rows[i].Cells[0].Value;
                    // Convert.ToString turns an empty cell into "", so every diagnostic gets a row
                    // even without a result.
                    r["rd_result"] = Convert.ToString(grdView.Rows[i].Cells[2].Value);
                    dt.Rows.Add(r);
                }
                da.Update(dt);
            }
        }

        private void printPreview()
        {
            // PaperSize width and height are in hundredths of an inch.
            printDoc.DefaultPageSettings.PaperSize = new PaperSize("SomeCustomSize", GlobalStaicClass.A4Width, GlobalStaicClass.A4Height);

            printDoc.DefaultPageSettings.Margins.Left = 40; printDoc.DefaultPageSettings.Margins.Right = 40;
            printDoc.DefaultPageSettings.Margins.Top = 40; printDoc.DefaultPageSettings.Margins.Bottom = 40;


            printPrev.PrintPreviewControl.Zoom = 1;

            printPrev.ShowDialog();
        }

        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            int pw = e.PageBounds.Width;
            int pRight = e.PageBounds.Right;
            int top = 20;

            // The watermark is drawn in rotated coordinates. The matching -45 turn afterwards
            // keeps the rest of the page upright.
            e.Graphics.RotateTransform(45);
            Font f = new Font("Arial Black", 30, FontStyle.Bold);
            string Trial = "TRIAL VERSION";
            e.Graphics.DrawString(Trial, f, Brushes.LightGray, 150, 10);
            e.Graphics.DrawString(Trial, f, Brushes.LightGray, 360, -190);
            e.Graphics.DrawString(Trial, f, Brushes.LightGray, 550, 400);
            e.Graphics.DrawString(Trial, f, Brushes.LightGray, 650, 100);
            e.Graphics.RotateTransform(-45);

            DataTable dtZ = u.getDataTable("select * from system_setting");
            SizeF st;
            // Lines ss_line1 to ss_line4 come from the first system_setting row. The first two are
            // bold, and each line sits 20 units below the previous one.
            for (int i = 1; i <= 4; i++)
            {
                f = new Font("Verdana", 10, i <= 2 ? FontStyle.Bold : FontStyle.Regular);
                Trial = dtZ.Rows[0]["ss_line" + i].ToString();
                st = e.Graphics.MeasureString(Trial, f);
                // Centring example: pw 827 and text width 200 give x = 413 - 100 = 313. pw / 2 is
                // integer division.
                e.Graphics.DrawString(Trial, f, Brushes.Black, pw / 2 - st.Width / 2, top);
                top += 20;
            }

            //uppar line in report
            e.Graphics.DrawLine(Pens.Black, 0, top, pRight, top); e.Graphics.DrawLine(Pens.Black, 0, top + 4, pRight, top + 4);
            top += 10;

            DataTable dt = u.getDataTable("select * from billing_master where bm_code='" + Convert.ToString(comBill.SelectedValue).Replace("'", "''") + "'");
            f = new Font("Verdana", 10, FontStyle.Regular);
            // Expects billing_master to hold the selected bill. Rows[0] throws if the table is
            // empty.
            e.Graphics.DrawString("Bill No. : " + dt.Rows[0]["bm_code"], f, Brushes.Black, 20, top);
            e.Graphics.DrawString("Date : " + string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(dt.Rows[0]["bm_date"])), f, Brushes.Black, 500, top);
            top += 20;
            e.Graphics.DrawString("Patient : " + u.getReturnValue("patient_master", "pam_name", "pam_code", dt.Rows[0]["bm_pam_code"].ToString()), f, Brushes.Black, 20, top);
            e.Graphics.DrawString("Doctor : " + u.getReturnValue("doctor_master", "dm_name", "dm_code", dt.Rows[0]["bm_dm_code"].ToString()), f, Brushes.Black, 500, top);
            top += 30;

            f = new Font("Verdana", 10, FontStyle.Bold | FontStyle.Underline);
            Trial = comReport.Text;
            st = e.Graphics.MeasureString(Trial, f);
            e.Graphics.DrawString(Trial, f, Brushes.Black, pw / 2 - st.Width / 2, top);
            top += 30;

            f = new Font("Verdana", 10, FontStyle.Regular);
            string[] strh = { "Diagnostic", "Result", "Unit", "Range" };
            // X positions of the four printed columns. Grid cells 1 to 4 go under them, and
            // colMethod is not printed.
            long[] lenh = { 20, 300, 450, 560 };
            e.Graphics.DrawLine(Pens.Black, 0, top, pRight, top);
            for (int i = 0; lenh.Length > i; i++)
            {
                e.Graphics.DrawString(strh[i], f, Brushes.Black, (float)lenh[i], top + 2);
            }
            top += 22;
            e.Graphics.DrawLine(Pens.Black, 0, top, pRight, top);
            top += 5;

            for (int j = intCount; j < grdView.Rows.Count; j++)
            {
                e.Graphics.DrawString(Convert.ToString(grdView.Rows[j].Cells[1].Value), f, Brushes.Black, (float)lenh[0], top);
                e.Graphics.DrawString(Convert.ToString(grdView.Rows[j].Cells[2].Value), f, Brushes.Black, (float)lenh[1], top);
                e.Graphics.DrawString(Convert.ToString(grdView.Rows[j].Cells[3].Value), f, Brushes.Black, (float)lenh[2], top);
                e.Graphics.DrawString(Convert.ToString(grdView.Rows[j].Cells[4].Value), f, Brushes.Black, (float)lenh[3], top);
                top += 20;
                // With 100 rows the pages hold rows 0–44, 45–89 and 90–99. The j + 1 < Count test
                // means exactly 90 rows give two pages, not a blank third.
                if ((j + 1) % PageBeakAt == 0 && j + 1 < grdView.Rows.Count)
                {
                    intCount = j + 1;
                    e.HasMorePages = true;
                    return;
                }
            }
            // Reset so the next preview or print starts again at row 0.
            intCount = 0;
            e.HasMorePages = false;
        }

        private void tbbSave_Click(object sender, EventArgs e)
        {
            recordSave();
        }

        private void tbbPrint_Click(object sender, EventArgs e)
        {
            if (comBill.SelectedValue == null)
            {
                MessageBox.Show("Please Select Bill No.", "Bill No.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            printPreview();
            // Runs after the modal preview dialog closes and marks this bill's report as printed.
            u.getNonExecuteQuery("update billing_details set bd_rpt_done='Y' where bd_bm_code='" + Convert.ToString(comBill.SelectedValue).Replace("'", "''") + "' and bd_rnm_code='" + Convert.ToString(comReport.SelectedValue).Replace("'", "''") + "'");
        }

        private void tbbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmResultEntry_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Outside the grid, Enter acts as Tab. Inside the grid, Enter keeps its normal
                    // grid behaviour.
                    if (!grdView.ContainsFocus)
                    {
                        SendKeys.Send("{TAB}");
                    }
                    break;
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comBill = new System.Windows.Forms.ComboBox();
            this.comReport = new System.Windows.Forms.ComboBox();
            this.grdView = new System.Windows.Forms.DataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbbSave = new System.Windows.Forms.Button();
            this.tbbPrint = new System.Windows.Forms.Button();
            this.tbbClose = new System.Windows.Forms.Button();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.printPrev = new System.Windows.Forms.PrintPreviewDialog();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Bill No.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(240, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Report";
            // 
            // comBill
            // 
            this.comBill.DisplayMember = "bm_code";
            this.comBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBill.FormattingEnabled = true;
            this.comBill.Location = new System.Drawing.Point(70, 12);
            this.comBill.Name = "comBill";
            this.comBill.Size = new System.Drawing.Size(150, 21);
            this.comBill.TabIndex = 0;
            this.comBill.ValueMember = "bm_code";
            this.comBill.SelectedIndexChanged += new System.EventHandler(this.comBill_SelectedIndexChanged);
            // 
            // comReport
            // 
            this.comReport.DisplayMember = "rnm_name";
            this.comReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comReport.FormattingEnabled = true;
            this.comReport.Location = new System.Drawing.Point(295, 12);
            this.comReport.Name = "comReport";
            this.comReport.Size = new System.Drawing.Size(290, 21);
            this.comReport.TabIndex = 1;
            this.comReport.ValueMember = "rnm_code";
            this.comReport.SelectedIndexChanged += new System.EventHandler(this.comReport_SelectedIndexChanged);
            // 
            // grdView
            // 
            this.grdView.AllowUserToAddRows = false;
            this.grdView.AllowUserToDeleteRows = false;
            this.grdView.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.grdView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colName,
            this.colResult,
            this.colUnit,
            this.colRange,
            this.colMethod});
            this.grdView.Location = new System.Drawing.Point(12, 45);
            this.grdView.Name = "grdView";
            this.grdView.RowHeadersVisible = false;
            this.grdView.Size = new System.Drawing.Size(660, 300);
            this.grdView.TabIndex = 2;
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = false;
            // 
            // colName
            // 
            this.colName.HeaderText = "Diagnostic";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 180;
            // 
            // colResult
            // 
            this.colResult.HeaderText = "Result";
            this.colResult.Name = "colResult";
            this.colResult.Width = 110;
            // 
            // colUnit
            // 
            this.colUnit.HeaderText = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.ReadOnly = true;
            this.colUnit.Width = 80;
            // 
            // colRange
            // 
            this.colRange.HeaderText = "Range";
            this.colRange.Name = "colRange";
            this.colRange.ReadOnly = true;
            this.colRange.Width = 130;
            // 
            // colMethod
            // 
            this.colMethod.HeaderText = "Method";
            this.colMethod.Name = "colMethod";
            this.colMethod.ReadOnly = true;
            this.colMethod.Width = 140;
            // 
            // tbbSave
            // 
            this.tbbSave.Location = new System.Drawing.Point(350, 355);
            this.tbbSave.Name = "tbbSave";
            this.tbbSave.Size = new System.Drawing.Size(100, 28);
            this.tbbSave.TabIndex = 3;
            this.tbbSave.Text = "Save";
            this.tbbSave.UseVisualStyleBackColor = true;
            this.tbbSave.Click += new System.EventHandler(this.tbbSave_Click);
            // 
            // tbbPrint
            // 
            this.tbbPrint.Location = new System.Drawing.Point(461, 355);
            this.tbbPrint.Name = "tbbPrint";
            this.tbbPrint.Size = new System.Drawing.Size(100, 28);
            this.tbbPrint.TabIndex = 4;
            this.tbbPrint.Text = "Print";
            this.tbbPrint.UseVisualStyleBackColor = true;
            this.tbbPrint.Click += new System.EventHandler(this.tbbPrint_Click);
            // 
            // tbbClose
            // 
            this.tbbClose.Location = new System.Drawing.Point(572, 355);
            this.tbbClose.Name = "tbbClose";
            this.tbbClose.Size = new System.Drawing.Size(100, 28);
            this.tbbClose.TabIndex = 5;
            this.tbbClose.Text = "Close";
            this.tbbClose.UseVisualStyleBackColor = true;
            this.tbbClose.Click += new System.EventHandler(this.tbbClose_Click);
            // 
            // printDoc
            // 
            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
            // 
            // printPrev
            // 
            this.printPrev.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPrev.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPrev.ClientSize = new System.Drawing.Size(400, 300);
            this.printPrev.Document = this.printDoc;
            this.printPrev.Enabled = true;
            this.printPrev.Name = "printPrev";
            this.printPrev.ShowIcon = false;
            this.printPrev.Visible = false;
            // 
            // frmResultEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 395);
            this.Controls.Add(this.tbbClose);
            this.Controls.Add(this.tbbPrint);
            this.Controls.Add(this.tbbSave);
            this.Controls.Add(this.grdView);
            this.Controls.Add(this.comReport);
            this.Controls.Add(this.comBill);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmResultEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Result Entry";
            this.Load += new System.EventHandler(this.frmResultEntry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmResultEntry_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
