/*
 * Builds and saves a bill. The user types a patient name, picks or types a doctor, adds report
 * lines from report_name_master to the grid, and enters discount, paid amount and payment mode.
 * calTotal turns the grid amounts into totAmt and the Total and Net boxes, and it runs again
 * whenever lines, the discount or the whole form change. recordSave inserts a new patient, inserts
 * a new doctor when one was typed rather than picked, then writes one billing_master row and one
 * billing_details row per grid line through u.conn, and finally resets the form. The fields
 * patientid, doctorid and totAmt carry values between these steps.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TelmeNia
{
    public class frmBillEntry : Form
    {
        private Button tbbNew;
        private Button tbbSave;
        private Button tbbClose;
        private Label label1;
        private Label lblCode;
        private Label label2;
        private DateTimePicker dateEntry;
        private Label label3;
        private TextBox txtPatient;
        private Label label4;
        private ComboBox comDoctor;
        private Label label5;
        private ComboBox comReport;
        private Button btnAdd;
        private DataGridView grdView;
        private DataGridViewTextBoxColumn slno;
        private DataGridViewTextBoxColumn rnmCode;
        private DataGridViewTextBoxColumn rnmName;
        private DataGridViewTextBoxColumn amt;
        private Label label6;
        private TextBox txtTotal;
        private Label label7;
        private TextBox txtDisc;
        private Label label8;
        private TextBox txtNet;
        private Label label9;
        private TextBox txtPaid;
        private Label label10;
        private ComboBox comPayMode;

        /// <summary>
        /// Helper whose conn is used by every adapter in recordSave and whose getDataTable,
        /// getCodeGen and getReturnValue supply lists, codes and rates.
        /// </summary>
        mdiConnection u = new mdiConnection();
        /// <summary>
        /// Set by addNewPatient during a save and written to bm_pam_code right after.
        /// </summary>
        string patientid = "";
        /// <summary>
        /// Set only by addNewDoctor, and used for bm_dm_code when no doctor was picked from the
        /// list; otherwise it stays "" from ClearFld.
        /// </summary>
        string doctorid = "";
        /// <summary>
        /// Sum of grid amounts before discount, recomputed by calTotal and read by recordSave.
        /// </summary>
        decimal totAmt = 0;
        private System.ComponentModel.IContainer components = null;

        public frmBillEntry()
        {
            InitializeComponent();
        }

        private void frmBillEntry_Load(object sender, EventArgs e)
        {
            newRecord();
        }

        void newRecord()
        {
            ClearFld();
        }

        /// <summary>
        /// Resets the form for a new bill and takes a fresh bill code from u.getCodeGen. Both combo
        /// DataSources are set to null before reloading so the binding is rebuilt from current
        /// tables. Clearing the grid and setting txtDisc already trigger calTotal through events,
        /// but the explicit call at the end still runs when txtDisc was already "0" and no
        /// TextChanged fires.
        /// </summary>
        void ClearFld()
        {
            patientid = "";
            doctorid = "";
            totAmt = 0;
            lblCode.Text = u.getCodeGen("billing_master", "BM", "bm_code");
            dateEntry.Value = DateTime.Now;
            txtPatient.Text = "";
            comDoctor.DataSource = null;
            comDoctor.Text = "";
            addDoctor();
            comReport.DataSource = null;
            addReport();
            grdView.Rows.Clear();
            txtDisc.Text = "0";
            txtPaid.Text = "0";
            // Index 0 is "CASH", the first of the three items added in InitializeComponent.
            comPayMode.SelectedIndex = 0;
            calTotal();
            txtPatient.Focus();
        }

        void addDoctor()
        {
            DataTable t = u.getDataTable("select * from doctor_master order by dm_name asc");
            // With no doctors the combo stays unbound, so any typed name leaves SelectedValue null
            // and is saved through addNewDoctor.
            if (t.Rows.Count > 0)
            {
                comDoctor.DataSource = t;
                comDoctor.DisplayMember = "dm_name";
                comDoctor.ValueMember = "dm_code";
                comDoctor.SelectedIndex = 0;
            }
        }

        void addReport()
        {
            DataTable t = u.getDataTable("select * from report_name_master order by rnm_name asc");
            if (t.Rows.Count > 0)
            {
                comReport.DataSource = t;
                comReport.DisplayMember = "rnm_name";
                comReport.ValueMember = "rnm_code";
            }
        }

        /// <summary>
        /// Returns 0 for text that does not parse, because TryParse sets d to 0 on failure; for
        /// example "" or "abc" gives 0.
        /// </summary>
        decimal getAmt(string s)
        {
            decimal d;
            decimal.TryParse(s, out d);
            return d;
        }

        /// <summary>
        /// Sums column 3 (amt) of every grid row. With rows of 150 and 250 and a discount of "50",
        /// Total shows 400.00 and Net shows 350.00; an empty grid shows 0.00 in both.
        /// </summary>
        void calTotal()
        {
            totAmt = 0;
            for (int i = 0; i < grdView.Rows.Count; i++)
            {
                totAmt = totAmt + Convert.ToDecimal(grdView.Rows[i].Cells[3].Value);
            }
            txtTotal.Text = string.Format("{0:###0.00}", totAmt);
            txtNet.Text = string.Format("{0:###0.00}", totAmt - getAmt(txtDisc.Text));
        }

        /// <summary>
        /// Nothing is written unless the user answers Yes and checkValidFld passes. The order
        /// matters: checkValidFld may create the doctor and set doctorid, and addNewPatient sets
        /// patientid, both before the master row reads them. The master row is saved before the
        /// detail rows that carry its code, and newRecord runs last so the next bill gets a new
        /// code.
        /// </summary>
        void recordSave()
        {
            if (MessageBox.Show("Are You Want To Save Record?", "Confirm Save", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                u.mdiConn();
                if (checkValidFld())
                {
                    addNewPatient();
                    // Quotes in the code are doubled so it stays inside the SQL literal. Fill
                    // gives the table its columns, and the command builder then generates the
                    // INSERT that Update uses for the added row.
                    OleDbDataAdapter da = new OleDbDataAdapter("select * from billing_master where bm_code='" + lblCode.Text.Replace("'", "''") + "'", u.conn);
                    OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                    cb.QuotePrefix = "[";
                    cb.QuoteSuffix = "]";
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    DataRow dr = dt.NewRow();
                    dr["bm_code"] = lblCode.Text;
                    dr["bm_date"] = dateEntry.Value.Date;
                    dr["bm_pam_code"] = patientid;
                    if (comDoctor.SelectedValue != null)
                    {
                        dr["bm_dm_code"] = comDoctor.SelectedValue.ToString().Trim();
                    }
                    else
                        dr["bm_dm_code"] = doctorid;
                    // bm_tot_amt stores the net amount (total minus discount), not totAmt itself;
                    // the view form treats it as the total when it works out the due amount.
                    dr["bm_tot_amt"] = totAmt - getAmt(txtDisc.Text);
                    dr["bm_discAmt"] = getAmt(txtDisc.Text);
                    dr["bm_payAmt"] = getAmt(txtPaid.Text);
                    // The same paid value goes into both bm_payAmt and bm_paidAmt.
                    dr["bm_paidAmt"] = getAmt(txtPaid.Text);
                    dr["bm_payMode"] = comPayMode.Text;
                    dt.Rows.Add(dr);
                    da.Update(dt);

                    OleDbDataAdapter da1 = new OleDbDataAdapter("select * from billing_details where bd_bm_code='" + lblCode.Text.Replace("'", "''") + "'", u.conn);
                    OleDbCommandBuilder cb1 = new OleDbCommandBuilder(da1);
                    cb1.QuotePrefix = "[";
                    cb1.QuoteSuffix = "]";
                    DataTable dt1 = new DataTable();
                    da1.Fill(dt1);
                    for (int z = 0; z < grdView.Rows.Count; z++)
                    {
                        DataRow r = dt1.NewRow();
                        r["bd_bm_code"] = lblCode.Text;
                        // Column 1 is the hidden rnmCode column, which btnAdd_Click fills from
                        // comReport.SelectedValue.
                        r["bd_rnm_code"] = grdView.Rows[z].Cells[1].Value.ToString().Trim();
                        r["bd_amt"] = grdView.Rows[z].Cells[3].Value;
                        // Each new line starts with all three "N" flags, which the view form lists
                        // as PRINT, SIGN and DELIVERED.
                        r["bd_rpt_done"] = "N";
                        r["bd_sign"] = "N";
                        r["bd_rpt_deliv"] = "N";
                        dt1.Rows.Add(r);
                    }
                    da1.Update(dt1);
                    newRecord();
                }
            }
        }

        /// <summary>
        /// Beyond validating, this has a side effect: a doctor name typed without a matching list
        /// item is inserted here, before recordSave builds the master row.
        /// </summary>
        private bool checkValidFld()
        {
            if (txtPatient.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Patient Name", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtPatient.Focus();
                return false;
            }
            if (grdView.Rows.Count <= 0)
            {
                MessageBox.Show("Please Enter Report Name Details By Click Add Button", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comReport.Focus();
                return false;
            }
            if (comDoctor.SelectedValue == null && comDoctor.Text.Trim() != "")
            {
                addNewDoctor();
            }
            return true;
        }

        /// <summary>
        /// Fill only loads patient_master's columns so NewRow has the right layout; the command
        /// builder's INSERT then adds the single new row. A new patient row is created on every
        /// save, even when the same name already exists.
        /// </summary>
        void addNewPatient()
        {
            OleDbDataAdapter pda = new OleDbDataAdapter("select * from patient_master where pam_code=''", u.conn);
            OleDbCommandBuilder pcb = new OleDbCommandBuilder(pda);
            pcb.QuotePrefix = "[";
            pcb.QuoteSuffix = "]";
            DataTable pdt = new DataTable();
            pda.Fill(pdt);
            DataRow pdr = pdt.NewRow();
            patientid = u.getCodeGen("patient_master", "PM", "pam_code");
            pdr["pam_code"] = patientid;
            pdr["pam_name"] = txtPatient.Text.Trim();
            pdt.Rows.Add(pdr);
            pda.Update(pdt);
        }

        void addNewDoctor()
        {
            OleDbDataAdapter pda = new OleDbDataAdapter("select * from doctor_master where dm_code=''", u.conn);
            OleDbCommandBuilder pcb = new OleDbCommandBuilder(pda);
            pcb.QuotePrefix = "[";
            pcb.QuoteSuffix = "]";
            DataTable pdt = new DataTable();
            pda.Fill(pdt);
            DataRow pdr = pdt.NewRow();
            doctorid = u.getCodeGen("doctor_master", "DC", "dm_code");
            pdr["dm_code"] = doctorid;
            pdr["dm_name"] = comDoctor.Text.Trim();
            pdt.Rows.Add(pdr);
            pda.Update(pdt);
        }

        /// <summary>
        /// Adds the selected report as a grid line. Column 0 gets a 1-based serial number, column 1
        /// the report code, column 2 the name, and column 3 the rnm_rate looked up for that code
        /// and parsed by getAmt, so an unparseable rate becomes 0.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (comReport.Text == "" || comReport.SelectedValue == null)
            {
                MessageBox.Show("Please Enter Test Name", "Test Name Not Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comReport.Focus();
            }
            else if (duplicateIndataGrid() == false)
            {
                MessageBox.Show("Data Already Present In Grid", "Inform", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comReport.Focus();
            }
            else
            {
                int m = grdView.Rows.Add();
                grdView.Rows[m].Cells[0].Value = m + 1;
                grdView.Rows[m].Cells[1].Value = comReport.SelectedValue;
                grdView.Rows[m].Cells[2].Value = comReport.Text;
                grdView.Rows[m].Cells[3].Value = getAmt(u.getReturnValue("report_name_master", "rnm_rate", "rnm_code", comReport.SelectedValue.ToString()));
                calTotal();
                comReport.Focus();
            }
        }

        /// <summary>
        /// Returns false as soon as a grid row already holds the selected report code, and true
        /// otherwise, so btnAdd_Click adds a line only on true.
        /// </summary>
        private bool duplicateIndataGrid()
        {
            for (int R = 0; R < grdView.Rows.Count; R++)
            {
                if (grdView.Rows[R].Cells[1].Value.ToString().Trim() == comReport.SelectedValue.ToString().Trim())
                {
                    return false;
                }
            }
            return true;
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            calTotal();
        }

        /// <summary>
        /// Keeps the totals in step when rows leave the grid, including the Rows.Clear in ClearFld.
        /// </summary>
        private void grdView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            calTotal();
        }

        private void txtAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            u.setOnlyNumericType(e);
        }

        /// <summary>
        /// Works because KeyPreview is set in InitializeComponent, so the form sees keys before the
        /// focused control. Enter moves focus like Tab, Esc closes, F3 starts a new bill and F10
        /// saves, matching the button captions.
        /// </summary>
        private void frmBillEntry_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    SendKeys.Send("{TAB}");
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F3:
                    newRecord();
                    break;
                case Keys.F10:
                    recordSave();
                    break;
            }
        }

        /// <summary>
        /// Runs on every close path, whether Esc, the Close button or the window frame.
        /// </summary>
        private void frmBillEntry_FormClosing(object sender, FormClosingEventArgs e)
        {
            u.mdiClose();
        }

        private void tbbNew_Click(object sender, EventArgs e)
        {
            newRecord();
        }

        private void tbbSave_Click(object sender, EventArgs e)
        {
            recordSave();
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

        /// <summary>
        /// The grid's column order (slno, rnmCode hidden, rnmName, amt) fixes the Cells[0] to
        /// Cells[3] indexes used above. txtDisc and txtPaid share the txtAmt_KeyPress filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbbNew = new System.Windows.Forms.Button();
            this.tbbSave = new System.Windows.Forms.Button();
            this.tbbClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateEntry = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPatient = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comDoctor = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comReport = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grdView = new System.Windows.Forms.DataGridView();
            this.slno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rnmCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rnmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDisc = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPaid = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comPayMode = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // tbbNew
            // 
            this.tbbNew.Location = new System.Drawing.Point(10, 10);
            this.tbbNew.Name = "tbbNew";
            this.tbbNew.Size = new System.Drawing.Size(80, 28);
            this.tbbNew.TabIndex = 12;
            this.tbbNew.Text = "New(F3)";
            this.tbbNew.UseVisualStyleBackColor = true;
            this.tbbNew.Click += new System.EventHandler(this.tbbNew_Click);
            // 
            // tbbSave
            // 
            this.tbbSave.Location = new System.Drawing.Point(96, 10);
            this.tbbSave.Name = "tbbSave";
            this.tbbSave.Size = new System.Drawing.Size(80, 28);
            this.tbbSave.TabIndex = 11;
            this.tbbSave.Text = "Save(F10)";
            this.tbbSave.UseVisualStyleBackColor = true;
            this.tbbSave.Click += new System.EventHandler(this.tbbSave_Click);
            // 
            // tbbClose
            // 
            this.tbbClose.Location = new System.Drawing.Point(182, 10);
            this.tbbClose.Name = "tbbClose";
            this.tbbClose.Size = new System.Drawing.Size(80, 28);
            this.tbbClose.TabIndex = 13;
            this.tbbClose.Text = "Close(Esc)";
            this.tbbClose.UseVisualStyleBackColor = true;
            this.tbbClose.Click += new System.EventHandler(this.tbbClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.Text = "Bill No";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCode.Location = new System.Drawing.Point(90, 52);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(42, 13);
            this.lblCode.Text = "lblCode";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(300, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.Text = "Date";
            // 
            // dateEntry
            // 
            this.dateEntry.CustomFormat = "dd/MM/yyyy";
            this.dateEntry.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateEntry.Location = new System.Drawing.Point(340, 48);
            this.dateEntry.Name = "dateEntry";
            this.dateEntry.Size = new System.Drawing.Size(103, 20);
            this.dateEntry.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.Text = "Patient*";
            // 
            // txtPatient
            // 
            this.txtPatient.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPatient.Location = new System.Drawing.Point(90, 78);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Size = new System.Drawing.Size(353, 20);
            this.txtPatient.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.Text = "Doctor";
            // 
            // comDoctor
            // 
            this.comDoctor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comDoctor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comDoctor.FormattingEnabled = true;
            this.comDoctor.Location = new System.Drawing.Point(90, 107);
            this.comDoctor.Name = "comDoctor";
            this.comDoctor.Size = new System.Drawing.Size(353, 21);
            this.comDoctor.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 141);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.Text = "Report Name";
            // 
            // comReport
            // 
            this.comReport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comReport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comReport.FormattingEnabled = true;
            this.comReport.Location = new System.Drawing.Point(90, 137);
            this.comReport.Name = "comReport";
            this.comReport.Size = new System.Drawing.Size(283, 21);
            this.comReport.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(383, 135);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(60, 25);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grdView
            // 
            this.grdView.AllowUserToAddRows = false;
            this.grdView.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.grdView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.slno,
            this.rnmCode,
            this.rnmName,
            this.amt});
            this.grdView.Location = new System.Drawing.Point(12, 168);
            this.grdView.Name = "grdView";
            this.grdView.ReadOnly = true;
            this.grdView.RowHeadersVisible = false;
            this.grdView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdView.Size = new System.Drawing.Size(431, 170);
            this.grdView.TabIndex = 5;
            this.grdView.TabStop = false;
            this.grdView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.grdView_RowsRemoved);
            // 
            // slno
            // 
            this.slno.HeaderText = "SlNo.";
            this.slno.Name = "slno";
            this.slno.Width = 50;
            // 
            // rnmCode
            // 
            this.rnmCode.HeaderText = "rnmCode";
            this.rnmCode.Name = "rnmCode";
            this.rnmCode.Visible = false;
            // 
            // rnmName
            // 
            this.rnmName.HeaderText = "Report Name";
            this.rnmName.Name = "rnmName";
            this.rnmName.Width = 270;
            // 
            // amt
            // 
            this.amt.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amt.DefaultCellStyle.Format = "N2";
            this.amt.HeaderText = "Amount";
            this.amt.Name = "amt";
            this.amt.Width = 90;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 352);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.Text = "Total";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(90, 348);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(100, 20);
            this.txtTotal.TabIndex = 14;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(250, 352);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.Text = "Discount";
            // 
            // txtDisc
            // 
            this.txtDisc.Location = new System.Drawing.Point(343, 348);
            this.txtDisc.Name = "txtDisc";
            this.txtDisc.Size = new System.Drawing.Size(100, 20);
            this.txtDisc.TabIndex = 6;
            this.txtDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDisc.TextChanged += new System.EventHandler(this.txtDisc_TextChanged);
            this.txtDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmt_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 381);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 13);
            this.label8.Text = "Net Amount";
            // 
            // txtNet
            // 
            this.txtNet.Location = new System.Drawing.Point(90, 377);
            this.txtNet.Name = "txtNet";
            this.txtNet.ReadOnly = true;
            this.txtNet.Size = new System.Drawing.Size(100, 20);
            this.txtNet.TabIndex = 15;
            this.txtNet.TabStop = false;
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(250, 381);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 13);
            this.label9.Text = "Amount Paid";
            // 
            // txtPaid
            // 
            this.txtPaid.Location = new System.Drawing.Point(343, 377);
            this.txtPaid.Name = "txtPaid";
            this.txtPaid.Size = new System.Drawing.Size(100, 20);
            this.txtPaid.TabIndex = 7;
            this.txtPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmt_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(250, 410);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 13);
            this.label10.Text = "Payment Mode";
            // 
            // comPayMode
            // 
            this.comPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPayMode.FormattingEnabled = true;
            this.comPayMode.Items.AddRange(new object[] {
            "CASH",
            "CHEQUE",
            "CARD"});
            this.comPayMode.Location = new System.Drawing.Point(343, 406);
            this.comPayMode.Name = "comPayMode";
            this.comPayMode.Size = new System.Drawing.Size(100, 21);
            this.comPayMode.TabIndex = 8;
            // 
            // frmBillEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 440);
            this.Controls.Add(this.tbbNew);
            this.Controls.Add(this.tbbSave);
            this.Controls.Add(this.tbbClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateEntry);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPatient);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comDoctor);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comReport);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.grdView);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtDisc);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtNet);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtPaid);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.comPayMode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmBillEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bill Entry";
            this.Load += new System.EventHandler(this.frmBillEntry_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBillEntry_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBillEntry_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
