/*
 * A Windows Forms dialog where the user picks a doctor and a date range, then sees a print preview
 * of a paged report of that doctor's bills in that range, with the commission earned on each bill.
 * On load, the doctor combo box is filled from doctor_master. The OK button checks the inputs and
 * opens the preview. The preview calls printDoc_PrintPage once per page, and that handler runs the
 * queries and draws the rows. The fields intCount, ip, totAmt, dAmt and pageFlog keep their values
 * between page calls and are reset only after the last page, so pages must be rendered in order
 * from the first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace TelmeNia
{
    public class frmDoctorCommOnTestRpt : Form
    {
        #region Variable Declaration
        private System.ComponentModel.IContainer components = null;
        private StatusStrip statusStrip1;
        private DateTimePicker frmDate;
        private DateTimePicker toDate;
        private Label label1;
        private Label label2;
        private Button button1;
        private PrintDocument printDoc;
        private PrintPreviewDialog printPrev;
        private ComboBox comDoctor;
        private Label label10;

        /// <summary>
        /// Every database read in this form goes through this object's getDataTable, getReturnValue
        /// and checkFinancialDate.
        /// </summary>
        mdiConnection u = new mdiConnection();
        /// <summary>
        /// intCount is the index of the next billing row to draw, and it carries over from one page
        /// to the next. PageBeakAt is the number of bill rows allowed on one page.
        /// </summary>
        int intCount = 0, PageBeakAt = 34;
        /// <summary>
        /// Running totals of bill amounts and commission amounts across all pages printed so far.
        /// Each page footer shows these totals as they stand after that page's rows.
        /// </summary>
        decimal totAmt = 0, dAmt = 0;
        /// <summary>
        /// Page number printed at the top left of the current page. It is set back to 1 when the
        /// report ends.
        /// </summary>
        int ip = 1;
        #endregion
       
        #region Constructor
        public frmDoctorCommOnTestRpt()
        {
            InitializeComponent();
        }
        #endregion

        #region Windows Form Designer generated code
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDoctorCommOnTestRpt));
            this.statusStrip1 = new StatusStrip();
            this.frmDate = new DateTimePicker();
            this.toDate = new DateTimePicker();
            this.label1 = new Label();
            this.label2 = new Label();
            this.button1 = new Button();
            this.printDoc = new PrintDocument();
            this.printPrev = new PrintPreviewDialog();
            this.comDoctor = new ComboBox();
            this.label10 = new Label();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = Color.Transparent;
            this.statusStrip1.Location = new Point(0, 60);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(371, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // frmDate
            // 
            this.frmDate.CustomFormat = "dd/MM/yyyy";
            this.frmDate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.frmDate.Format = DateTimePickerFormat.Custom;
            this.frmDate.Location = new Point(57, 33);
            this.frmDate.Name = "frmDate";
            this.frmDate.Size = new Size(101, 22);
            this.frmDate.TabIndex = 0;
            // 
            // toDate
            // 
            this.toDate.CustomFormat = "dd/MM/yyyy";
            this.toDate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.toDate.Format = DateTimePickerFormat.Custom;
            this.toDate.Location = new Point(195, 33);
            this.toDate.Name = "toDate";
            this.toDate.Size = new Size(101, 22);
            this.toDate.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(5, 36);
            this.label1.Name = "label1";
            this.label1.Size = new Size(46, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "From";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(164, 36);
            this.label2.Name = "label2";
            this.label2.Size = new Size(25, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "To";
            // 
            // button1
            // 
            this.button1.BackgroundImageLayout = ImageLayout.Center;
            this.button1.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new Point(302, 26);
            this.button1.Name = "button1";
            this.button1.Size = new Size(47, 37);
            this.button1.TabIndex = 2;
            this.button1.Text = "Ok";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // printDoc
            // 
            this.printDoc.PrintPage += new PrintPageEventHandler(this.printDoc_PrintPage);
            // 
            // printPrev
            // 
            this.printPrev.AutoScrollMargin = new Size(0, 0);
            this.printPrev.AutoScrollMinSize = new Size(0, 0);
            this.printPrev.ClientSize = new Size(400, 300);
            this.printPrev.Document = this.printDoc;
            this.printPrev.Enabled = true;
            this.printPrev.Icon = ((Icon)(resources.GetObject("printPrev.Icon")));
            this.printPrev.Name = "printPrev";
            this.printPrev.ShowIcon = false;
            this.printPrev.Visible = false;
            // 
            // comDoctor
            // 
            this.comDoctor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comDoctor.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comDoctor.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.comDoctor.FormattingEnabled = true;
            this.comDoctor.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.comDoctor.Location = new Point(103, 3);
            this.comDoctor.Name = "comDoctor";
            this.comDoctor.Size = new Size(193, 24);
            this.comDoctor.TabIndex = 51;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(47, 9);
            this.label10.Name = "label10";
            this.label10.Size = new Size(50, 13);
            this.label10.TabIndex = 52;
            this.label10.Text = "Doctor*";
            // 
            // frmDoctorCommOnTestRpt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(371, 82);
            this.Controls.Add(this.comDoctor);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toDate);
            this.Controls.Add(this.frmDate);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDoctorCommOnTestRpt";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Doctor Commission On Reports";
            this.Load += new EventHandler(this.frmDoctorCommRpt_Load);
            this.KeyDown += new KeyEventHandler(this.frmFeesCollectionRpt_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    
        #region Form Event

        /// <summary>
        /// KeyPreview is set, so the form sees keys before its controls do. Enter moves focus to
        /// the next control the same way Tab does, and Escape closes the form.
        /// </summary>
        private void frmFeesCollectionRpt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion

        #region Printing

        /// <summary>
        /// Applies the same paper size and 40-unit margins as printPreview, then sends the document
        /// straight to the printer, which raises PrintPage for each page.
        /// </summary>
        private void PrintDocument()
        {
            printDoc.DefaultPageSettings.PaperSize = new PaperSize("SomeCustomSize", GlobalStaicClass.A4Width, GlobalStaicClass.A4Height);
            printDoc.DefaultPageSettings.Margins.Left = 40;
            printDoc.DefaultPageSettings.Margins.Right = 40;
            printDoc.DefaultPageSettings.Margins.Top = 40;
            printDoc.DefaultPageSettings.Margins.Bottom = 40;
            printDoc.Print();
        }

        private void printPreview()
        {
            printDoc.DefaultPageSettings.PaperSize = new PaperSize("SomeCustomSize", GlobalStaicClass.A4Width, GlobalStaicClass.A4Height);

            printDoc.DefaultPageSettings.Margins.Left = 40;
            printDoc.DefaultPageSettings.Margins.Right = 40;
            printDoc.DefaultPageSettings.Margins.Top = 40;
            printDoc.DefaultPageSettings.Margins.Bottom = 40;

            // A zoom of 1 shows the page at 100 percent. ShowDialog blocks until the preview
            // closes, and rendering the preview raises printDoc_PrintPage for each page.
            printPrev.PrintPreviewControl.Zoom = 1;

            printPrev.ShowDialog();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal in the
        /// concatenated SQL below. A null value is returned unchanged.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Set when a page fills to PageBeakAt rows, which signals that more rows may remain.
        /// </summary>
        bool pageFlog = false;   

        /// <summary>
        /// Draws one page. The report heading, the hospital lines from system_setting and the
        /// column headings are repeated on every page. Bill rows are then drawn starting at
        /// intCount until PageBeakAt rows fit or the bills run out. Each bill's commission is the
        /// sum, over its detail lines, of the line amount multiplied by the doctor's percentage for
        /// that test.
        /// </summary>
        private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int k = 0;
            string p = "";
            decimal amt = 0, tot = 0;
            // Serial numbers continue from the rows printed on earlier pages. The second page's
            // first row is numbered 35.
            int slNo = intCount;
            
            int wideth = e.PageBounds.Width;
            int height = e.PageBounds.Height;

            int left = e.PageBounds.Left;
            int right = e.PageBounds.Right;
            int bottom = e.PageBounds.Bottom;

            int width = e.PageBounds.Right;
            float x = 0;
            int y;
            y = left;
            string frmDt, tDt;
            string pName = "";
            string dateFormate = "{0:dd/MM/yyyy}";
            frmDt = String.Format(dateFormate, frmDate.Value.Date);
            tDt = String.Format(dateFormate, toDate.Value.Date);
            int top = 20;
            left = 20;
            // Rotates the drawing 45 degrees, draws the light-gray text four times, then rotates
            // back so the rest of the page is drawn unrotated.
            e.Graphics.RotateTransform(45);
            Font newFont = new Font("Arial Black", 30, FontStyle.Bold);

            String newString = "TRIAL VERSION";

            e.Graphics.DrawString(newString, newFont, Brushes.LightGray, 150, 10);
            e.Graphics.DrawString(newString, newFont, Brushes.LightGray, 360, -190);
            e.Graphics.DrawString(newString, newFont, Brushes.LightGray, 550, 400);
            e.Graphics.DrawString(newString, newFont, Brushes.LightGray, 650, 100);
            e.Graphics.RotateTransform(-45);
            DataTable setDT = u.getDataTable("select * from system_setting");

            // Start Print
            Font  f;
            SizeF f1;
            f = new Font("Ver", 10, FontStyle.Underline);

            // SelectedValue holds dm_code because addDoctor sets ValueMember, and button1_Click
            // makes sure it is not null before the preview opens.
            DataTable dm = u.getDataTable("select * from doctor_master where dm_code='" + sqlText(comDoctor.SelectedValue.ToString()) + "'");

            // An empty or DBNull dm_comm is read as 0, and any other value is converted to
            // decimal.
            if ((dm.Rows[0]["dm_comm"].ToString() == "") || (dm.Rows[0]["dm_comm"] == System.DBNull.Value)) 
            {
                amt = 0;
            }
            else
            {
                amt = Convert.ToDecimal(dm.Rows[0]["dm_comm"]);
            }

            newString = "Commission On Report";
            f1 = e.Graphics.MeasureString(newString, f);
            // Centred on the page: the x position is half the page width minus half the measured
            // text width.
            e.Graphics.DrawString(newString,
            f, Brushes.Black, (wideth / 2) - (f1.Width / 2), x + top);

            f = new Font("Ver", 10, FontStyle.Bold);

            top = top + 20;
            // Hospital Name 
            newString = setDT.Rows[0]["ss_line1"].ToString();
            f1 = e.Graphics.MeasureString(newString, f);
            int H1 = (int)f1.Width;
            e.Graphics.DrawString(newString,
              f, Brushes.Black, (wideth / 2) - (H1 / 2), y + top);
            top = top + 20;

            // Address line 1
            f = new Font("Verdana", 10, FontStyle.Bold);
            newString = setDT.Rows[0]["ss_line2"].ToString();
            f1 = e.Graphics.MeasureString(newString, f);
            int T1 = (int)f1.Width;

            e.Graphics.DrawString(newString,
              f, Brushes.Black, (wideth / 2) - (T1 / 2), y + top);
            top = top + 20;

            // Address line 2 
            f = new Font("Verdana", 10, FontStyle.Regular);

            newString = setDT.Rows[0]["ss_line3"].ToString();
            f1 = e.Graphics.MeasureString(newString, f);
            int T2 = (int)f1.Width;

            e.Graphics.DrawString(newString,
              f, Brushes.Black, (wideth / 2) - (T2 / 2), y + top);

            top = top + 20;

            // Address  
            f = new Font("Verdana", 10, FontStyle.Regular);

            newString = setDT.Rows[0]["ss_line4"].ToString();
            f1 = e.Graphics.MeasureString(newString, f);
            int T3 = (int)f1.Width;

            e.Graphics.DrawString(newString,
            f, Brushes.Black, (wideth / 2) - (T3 / 2), y + top);
            top = top + 20;

           

            newString = "From  " + frmDt + "To   " + tDt;
            f1 = e.Graphics.MeasureString(newString, f);
            e.Graphics.DrawString(newString,
            f, Brushes.Black, (wideth / 2) - (f1.Width / 2), x + top);
            top = top + 20;

            newString = "DOCTOR:  " + comDoctor.Text;
            f1 = e.Graphics.MeasureString(newString, f);
            e.Graphics.DrawString(newString,
            f, Brushes.Black, (wideth / 2) - (f1.Width / 2), x + top);
            top = top + 20;


            // Two rules 4 units apart mark the start of the table.
            e.Graphics.DrawLine(Pens.Black, 0, y + top, width, y + top);
            e.Graphics.DrawLine(Pens.Black, 0, y + top + 4, width, y + top + 4);
            top = top + 5;
            f = new Font("Ver", 10, FontStyle.Regular);
            String[] ColHeadArr =
               {"SlNo.","BillNo.", "Date", "Patient","Amount","Comm.Amt"};
            // These are the x positions where each column starts, not column widths. The Amount
            // and Comm.Amt values are right-aligned to 80 units past their start.
            long[] ColWidth = { 20,80, 250, 350, 600, 720 };

            f = new Font("Ver", 10, FontStyle.Regular);

            // Column headers
            for (int ColNo = 0; ColNo < ColWidth.Length; ColNo++)
            {
                newString = ColHeadArr[ColNo];
                f1 = e.Graphics.MeasureString(newString, f);
                e.Graphics.DrawString(newString, f, Brushes.Black,
                  ColWidth[ColNo], y + top);
            }
            top = top + 20;
            e.Graphics.DrawLine(Pens.Black, 0, y + top, width, y + top);


            // The whole bill list is queried again on every page, and intCount chooses where this
            // page starts. The #MM/dd/yyyy# delimiters are the Access/Jet date literal syntax, and
            // rows are sorted by bm_code, newest first.
            DataTable dBill = u.getDataTable("select * from billing_master where bm_date between #" + frmDate.Value.Date.ToString("MM/dd/yyyy") + "# and #" + toDate.Value.Date.ToString("MM/dd/yyyy") + "# and bm_dm_code='" + sqlText(comDoctor.SelectedValue.ToString()) + "' order by bm_code desc");

            // No page is drawn when there are no bills. HasMorePages keeps its default of false,
            // so the preview ends after this page.
            if (dBill.Rows.Count == 0)
            {
                MessageBox.Show("Record Not Found", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);  
            }
            else
            {
                for (int i = intCount; i <= dBill.Rows.Count - 1; i++)
                {
                    slNo = slNo + 1;
                    // Serial No
                    newString = Convert.ToString(slNo);
                    f1 = e.Graphics.MeasureString(newString, f);
                    e.Graphics.DrawString(newString, f, Brushes.Black, ColWidth[0]+3, y + top);
                   

                    // bill No
                    newString = dBill.Rows[i]["bm_code"].ToString();
                    p = dBill.Rows[i]["bm_code"].ToString();
                    f1 = e.Graphics.MeasureString(newString, f);
                    e.Graphics.DrawString(newString, f, Brushes.Black, ColWidth[1], y + top);
                  

                    // Bill Date
                    newString = String.Format(dateFormate, Convert.ToDateTime(dBill.Rows[i]["bm_date"].ToString()));
                    f1 = e.Graphics.MeasureString(newString, f);
                    e.Graphics.DrawString(newString, f, Brushes.Black, ColWidth[2], y + top);
                   

                    // Patient Name
                    newString = u.getReturnValue("patient_master","pam_name","pam_code",dBill.Rows[i]["bm_pam_code"].ToString());
                    // Patient names are cut to 22 characters so they do not run into the Amount
                    // column.
                    if (newString.Length > 22)
                    {
                        pName = newString.Substring(0, 22);
                    }
                    else
                    {
                        pName = newString;
                    }

                    
                    f1 = e.Graphics.MeasureString(pName, f);
                    e.Graphics.DrawString(pName, f, Brushes.Black, ColWidth[3], y + top);
                   

                    // Bill Amount
                    newString = String.Format("{0:###0.00}", Convert.ToDecimal(dBill.Rows[i]["bm_tot_amt"].ToString()));
                    // Added to the total that runs across pages, before this bill's commission is
                    // worked out.
                    totAmt = totAmt + Convert.ToDecimal(dBill.Rows[i]["bm_tot_amt"].ToString());

                    f1 = e.Graphics.MeasureString(newString, f);
                    e.Graphics.DrawString(newString, f, Brushes.Black, ColWidth[4] + 80 - f1.Width, y + top);

                    decimal dTest = 0;
                    // Fetches this bill's detail lines by joining billing_details on bm_code,
                    // using the same date and doctor filters as the outer query.
                    DataTable dt = u.getDataTable("select * from billing_master,billing_details where bm_code=bd_bm_code and bm_code='" + sqlText(p) + "' and bm_date between #" + frmDate.Value.Date.ToString("MM/dd/yyyy") + "# and #" + toDate.Value.Date.ToString("MM/dd/yyyy") + "# and bm_dm_code='" + sqlText(comDoctor.SelectedValue.ToString()) + "' order by bm_code desc");

                    for (int j = 0; j <= dt.Rows.Count - 1; j++)
                    {
                        string rTestCode = dt.Rows[j]["bd_rnm_code"].ToString();
                        decimal xRate = Convert.ToDecimal(dt.Rows[j]["bd_amt"].ToString());
                        // Looks up the commission percentage for this test code under this doctor.
                        // A detail line with no match adds nothing.
                        DataTable rDT = u.getDataTable("select * from doctor_comm_details,doctor_comm_master where dcd_dcm_code=dcm_code and dcd_rnm_code='" + sqlText(rTestCode) + "' and dcm_dm_code='" + sqlText(comDoctor.SelectedValue.ToString()) + "'");
                        if (rDT.Rows.Count > 0)
                        {
                            decimal amtR = Convert.ToDecimal(rDT.Rows[0]["dcd_comm"].ToString());
                            
                            // Example: a line amount of 500 with dcd_comm 10 gives 500 * 10 / 100
                            // = 50, which is added to both this bill's commission and the total
                            // across pages.
                            xRate = (xRate * amtR / 100);

                            dTest = dTest + xRate;
                            dAmt = dAmt + xRate;

                        }
                    }


                    newString = String.Format("{0:###0.00}", dTest);
                    f1 = e.Graphics.MeasureString(newString, f);
                    e.Graphics.DrawString(newString, f, Brushes.Black, ColWidth[5] + 80 - f1.Width, y + top);

                    // The total shown in the footer takes this value. It is assigned only inside
                    // the row loop.
                    tot = totAmt;
                    intCount = intCount + 1;
                    k = k + 1;

                    top = top + 20;

                    // Trace with 80 bills: the first page draws rows 0 to 33 and breaks with
                    // intCount at 34. The second page draws rows 34 to 67. The third page draws
                    // rows 68 to 79, and the loop ends without a break.
                    if ((intCount != 0) && (k >= PageBeakAt))
                    {

                        pageFlog = true;
                        break;
                    }

                }

                // The footer rule and the TOTAL line are drawn right after the last row on every
                // page. The totals shown include all earlier pages.
                e.Graphics.DrawLine(Pens.Black, 0, y + top, width, y + top);
                

                // Total
                newString = "TOTAL";
                f1 = e.Graphics.MeasureString(newString, f);
                e.Graphics.DrawString(newString, f, Brushes.Black, ColWidth[0],
                  y + top);
               
                newString = String.Format("{0:##0.00}", tot);
                f1 = e.Graphics.MeasureString(newString, f);
                e.Graphics.DrawString(newString, f, Brushes.Black,
                ColWidth[4] + 80 - f1.Width, y + top);



                newString = String.Format("{0:##0.00}", dAmt);
                f1 = e.Graphics.MeasureString(newString, f);
                e.Graphics.DrawString(newString, f, Brushes.Black,
                ColWidth[5] + 80 - f1.Width, y + top);

              
                newString = "Page No. " + Convert.ToString(ip);
                f1 = e.Graphics.MeasureString(newString, f);
                e.Graphics.DrawString(newString, f, Brushes.Black, 5, 20);


                // The report ends either when the loop ran out of rows without filling the page,
                // or when a page filled up exactly on the last bill. For example, with 34 bills
                // the loop breaks and intCount equals 34. Ending resets all the state shared
                // between pages, so the next preview or print starts again from the first bill.
                if (pageFlog == false || dBill.Rows.Count == intCount)
                {
                    e.HasMorePages = false;
                    pageFlog = false;
                    intCount = 0;
                    k = 0;
                    ip = 1;
                    totAmt = 0;
                    dAmt = 0;

                }
                else
                {
                    // More pages are requested and the page number is increased. intCount and the
                    // running totals are kept, so the next call continues from the next row.
                    e.HasMorePages = true;
                    pageFlog = false;
                    ip = ip + 1;
                }

            }
        }
        #endregion

        #region Button Event
        /// <summary>
        /// The from and to dates must each fall within the financial year, the from date must not
        /// be later than the to date, and a doctor must be selected. Only then is the preview
        /// shown, and the form closes when the preview dialog returns.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (!u.checkFinancialDate(frmDate.Value.Date))
            {
                MessageBox.Show("From Date Not Between Financial year", "Wrong Date", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                frmDate.Focus();
                return;
            }

            else if (!u.checkFinancialDate(toDate.Value.Date))
            {
                MessageBox.Show("To Date Not Between Financial year", "Wrong Date", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                toDate.Focus();
                return;
            }

            if (frmDate.Value.Date > toDate.Value.Date)
            {
                MessageBox.Show("From Date Can Not Be Greater Than From To Date", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                frmDate.Focus();
            }
            else if (comDoctor.SelectedValue == null)
            {
                MessageBox.Show("Please Select Doctor", "Doctor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comDoctor.Focus();
            }
            else
            {
                printPreview();
                this.Close();
            }

        }
        #endregion

        #region Form Load
        private void frmDoctorCommRpt_Load(object sender, EventArgs e)
        {
            addDoctor();
        }

        /// <summary>
        /// Binds doctor_master, sorted by name, to the combo box, showing dm_name and storing
        /// dm_code as the value. The first doctor is preselected. When the table is empty, the
        /// combo box stays unbound and SelectedValue stays null, so the OK button asks for a
        /// doctor.
        /// </summary>
        private void addDoctor()
        {
            DataTable dt = u.getDataTable("select * from doctor_master order by dm_name asc");
            if (dt.Rows.Count > 0)
            {
                comDoctor.DataSource = dt;
                comDoctor.DisplayMember = "dm_name";
                comDoctor.ValueMember = "dm_code";
                comDoctor.SelectedIndex = 0;
            }


        }

        #endregion
    }
}
