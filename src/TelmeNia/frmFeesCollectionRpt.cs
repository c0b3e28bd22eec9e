/*
 * Builds a bill collection report for a chosen date range and shows it in a print preview.
 * Clicking Ok checks both dates, then opens the preview dialog, which raises printDoc_PrintPage
 * once per page. Each page redraws the letterhead from the first system_setting row, then up to 49
 * billing_master rows starting at intCount. The fields intCount, ip, amt and pageFlog carry state
 * from one page to the next and are reset after the last page, so a later preview or print starts
 * again from row zero.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
namespace TelmeNia
{
    public partial class frmFeesCollectionRpt : Form
    {
        

        mdiConnection u = new mdiConnection();
        /// <summary>
        /// Set when a page stops because it reached the row limit; the end of printDoc_PrintPage
        /// reads it to decide whether another page follows.
        /// </summary>
        bool pageFlog = false;
        /// <summary>
        /// intCount is the index of the next billing row to print, kept across pages; PageBeakAt is
        /// the number of rows per page.
        /// </summary>
        int intCount = 0; int PageBeakAt = 49;
        /// <summary>
        /// Page number printed at the top left; starts at 1 and goes up by one for each extra page.
        /// </summary>
        int ip = 1;
        /// <summary>
        /// Running sum of bm_payAmt over every page printed so far, so the TOTAL on each page
        /// includes the earlier pages.
        /// </summary>
        decimal amt = 0;
        public frmFeesCollectionRpt()
        {
            InitializeComponent();
        }
        private void frmFeesCollectionRpt_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so the form sees these keys first: Enter moves focus
            // like Tab, and Escape closes the form.
            if (e.KeyCode == Keys.Return) { SendKeys.Send("{TAB}"); } else if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Applies the same paper size and 40-unit margins as printPreview, but sends the document
        /// straight to the printer with no preview.
        /// </summary>
        private void PrintDocument()
        {

            printDoc.DefaultPageSettings.PaperSize = new PaperSize("SomeCustomSize", GlobalStaicClass.A4Width, GlobalStaicClass.A4Height);
            printDoc.DefaultPageSettings.Margins.Left = 40; printDoc.DefaultPageSettings.Margins.Right = 40;
            printDoc.DefaultPageSettings.Margins.Top = 40; printDoc.DefaultPageSettings.Margins.Bottom = 40;

            printDoc.Print();
           

        }
        private void printPreview()
        {
            printDoc.DefaultPageSettings.PaperSize = new PaperSize("SomeCustomSize", GlobalStaicClass.A4Width, GlobalStaicClass.A4Height);

            printDoc.DefaultPageSettings.Margins.Left = 40; printDoc.DefaultPageSettings.Margins.Right = 40;
            printDoc.DefaultPageSettings.Margins.Top = 40; printDoc.DefaultPageSettings.Margins.Bottom = 40;


            // A zoom of 1 shows the page at full size.
            printPrev.PrintPreviewControl.Zoom = 1;

            printPrev.ShowDialog();

            


        }
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {



            int cnt = 0;
            // Serial numbers go on from earlier pages; with 49 rows per page, page 2 starts at 50.
            int sl = intCount;

            int pw = e.PageBounds.Width;
            int ph = e.PageBounds.Height;


            int left = e.PageBounds.Left;
            int right = e.PageBounds.Right;
            int bottom = e.PageBounds.Bottom;


            int pRight = e.PageBounds.Right;
            string pad = "";
            string str; string str2;


            str = string.Format("{0:dd/MM/yyyy}", frmDate.Value.Date); str2 = string.Format("{0:dd/MM/yyyy}", toDate.Value.Date);
            int top = 20; left = 20;

            // Draws the watermark in a frame rotated 45 degrees, so the negative y value can still
            // fall on the page; the rotation is undone before anything else is drawn.
            e.Graphics.RotateTransform(45);
            Font f = new Font("Arial Black", 30, FontStyle.Bold);
            string Trial = "TRIAL VERSION";
            e.Graphics.DrawString(Trial, f, Brushes.LightGray, 150, 10);
            e.Graphics.DrawString(Trial, f, Brushes.LightGray, 360, -190);
            e.Graphics.DrawString(Trial, f, Brushes.LightGray, 550, 400);
            e.Graphics.DrawString(Trial, f, Brushes.LightGray, 650, 100);
            e.Graphics.RotateTransform(-45);





            // Reads the header lines from the first row of system_setting; the code needs at least
            // one row there.
            DataTable dtZ = (u.getDataTable("select * from system_setting"));
            f = new Font("Ver", 10, FontStyle.Underline);
            Trial = "Bill Collection";
            SizeF st = e.Graphics.MeasureString(Trial, f);


            // Centres the text: a 100-unit-wide string on an 800-unit page starts at 400 - 50 =
            // 350.
            e.Graphics.DrawString(Trial, f, Brushes.Black, (pw / 2) - (st.Width / 2), (float)top);
            f = new Font("Ver", 10, FontStyle.Bold);
            top += 20;

            Trial = dtZ.Rows[0]["ss_line1"].ToString();
            st = e.Graphics.MeasureString(Trial, f);
            int strlen2 = Convert.ToInt32(st.Width);
            e.Graphics.DrawString(Trial, f, Brushes.Black, pw / 2 - strlen2 / 2, top);
            top += 20;

            f = new Font("Verdana", 10, FontStyle.Bold);

            Trial = dtZ.Rows[0]["ss_line2"].ToString();
            st = e.Graphics.MeasureString(Trial, f);
            strlen2 = Convert.ToInt32(st.Width);
            e.Graphics.DrawString(Trial, f, Brushes.Black, pw / 2 - strlen2 / 2, top);
            top += 20;

            f = new Font("Verdana", 10, FontStyle.Regular);

            Trial = dtZ.Rows[0]["ss_line3"].ToString();
            st = e.Graphics.MeasureString(Trial, f);
            strlen2 = Convert.ToInt32(st.Width);
            e.Graphics.DrawString(Trial, f, Brushes.Black, pw / 2 - strlen2 / 2, top);
            top += 20;


            f = new Font("Verdana", 10, FontStyle.Regular);

            Trial = dtZ.Rows[0]["ss_line4"].ToString();
            st = e.Graphics.MeasureString(Trial, f);
            strlen2 = Convert.ToInt32(st.Width);
            e.Graphics.DrawString(Trial, f, Brushes.Black, pw / 2 - strlen2 / 2, top);
            top += 20;

            Trial = "From  " + str + " To   " + str2;
            st = e.Graphics.MeasureString(Trial, f);
            e.Graphics.DrawString(Trial, f, Brushes.Black, (pw / 2) - (st.Width / 2), top);
            top += 20;

            //uppar line in report
            e.Graphics.DrawLine(Pens.Black, 0, top, pRight, top); e.Graphics.DrawLine(Pens.Black, 0, top + 4, pRight, top + 4);
            top += 5;
            //head of report

            f = new Font("Ver", 10, FontStyle.Regular);

            string[] strh = { "SlNo.", "BillNo.", "Date", "Patient", "Payment Mode", "Amount" };
            // Left x positions of the six columns, in the same order as strh; the row loop reuses
            // them for the data.
            long[] lenh = { 20, 80, 250, 350, 600, 720 }; f = new Font("Ver", 10, FontStyle.Regular);
            for (int i = 0; lenh.Length > i; i++)
            {

                Trial = strh[i];
                st = e.Graphics.MeasureString(Trial, f);
                e.Graphics.DrawString(Trial, f, Brushes.Black, (float)lenh[i], top);

            }

            top += 20;
            e.Graphics.DrawLine(Pens.Black, 0, top, pRight, top);

            // The dates are written as MM/dd/yyyy with the invariant culture, so the text does not
            // depend on the PC's locale. The query runs again for every page, and intCount indexes
            // into this same result, ordered by bm_code from highest to lowest.
            DataTable dtx = u.getDataTable("select * from billing_master where bm_date between #" + frmDate.Value.Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# and #" + toDate.Value.Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# order by bm_code desc");

            //record not fond
            if (dtx.Rows.Count == 0)
            {
                MessageBox.Show("Record Not Found", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information); return;
            }
            //record not fond


            for (int j = intCount; j <= dtx.Rows.Count - 1; j++)
            {

                sl = sl + 1; Trial = Convert.ToString(sl); st = e.Graphics.MeasureString(Trial, f); e.Graphics.DrawString(Trial, f, Brushes.Black, (lenh[0] + 3), top);

                Trial = dtx.Rows[j]["bm_code"].ToString();
                st = e.Graphics.MeasureString(Trial, f);
                e.Graphics.DrawString(Trial, f, Brushes.Black, (float)lenh[1], top);

                Trial = string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(dtx.Rows[j]["bm_date"].ToString())); st = e.Graphics.MeasureString(Trial, f);
                e.Graphics.DrawString(Trial, f, Brushes.Black, (float)lenh[2], top);

                Trial = u.getReturnValue("patient_master", "pam_name", "pam_code", dtx.Rows[j]["bm_pam_code"].ToString());
                // Names are cut to 22 characters so they stay in the Patient column and stop
                // before Payment Mode at x 600.
                if (Trial.Length > 22) { pad = Trial.Substring(0, 22); } else { pad = Trial; } st = e.Graphics.MeasureString(pad, f);
                e.Graphics.DrawString(pad, f, Brushes.Black, (float)lenh[3], top);

                Trial = dtx.Rows[j]["bm_payMode"].ToString();
                st = e.Graphics.MeasureString(Trial, f); e.Graphics.DrawString(Trial, f, Brushes.Black, (float)lenh[4], top);

                Trial = string.Format("{0:###0.00}", Convert.ToDecimal(dtx.Rows[j]["bm_payAmt"].ToString())); amt = amt + Convert.ToDecimal(dtx.Rows[j]["bm_payAmt"].ToString());
                st = e.Graphics.MeasureString(Trial, f);
                // Right-aligns the amount so it ends at 720 + 80 = 800; a 40-wide value is drawn
                // from x 760.
                e.Graphics.DrawString(Trial, f, Brushes.Black, (float)lenh[5] + 80 - st.Width, top);
                intCount = intCount + 1;
                cnt = cnt + 1;
                top = top + 20;
                // The page stops after 49 rows. With 120 rows, page 1 prints rows 0-48 and page 2
                // prints rows 49-97. Page 3 prints rows 98-119, and the loop then ends by itself.
                if (intCount != 0 && cnt >= PageBeakAt)
                {
                    pageFlog = true;
                    break;
                }
            }




            e.Graphics.DrawLine(Pens.Black, 0, top, pRight, top);
            Trial = "TOTAL";
            st = e.Graphics.MeasureString(Trial, f);
            // TOTAL is drawn below the last row, on the same y as the closing line.
            e.Graphics.DrawString(Trial, f, Brushes.Black, (float)lenh[0], top);

            Trial = string.Format("{0:##0.00}", amt);
            st = e.Graphics.MeasureString(Trial, f);
            e.Graphics.DrawString(Trial, f, Brushes.Black, (float)lenh[5] + 80 - st.Width, top);



            Trial = "Page No. " + Convert.ToString(ip);
            st = e.Graphics.MeasureString(Trial, f);

            e.Graphics.DrawString(Trial, f, Brushes.Black, (float)5, 20);


            // The document ends when no break happened, or when the break came on the very last
            // row. With 98 rows, page 2 breaks at intCount 98, which equals the row count, so no
            // empty third page is started. Ending the document also resets the shared counters.
            if (pageFlog == false || dtx.Rows.Count == intCount)
            {

                e.HasMorePages = false; pageFlog = false; intCount = 0; cnt = 0; ip = 1; amt = 0;
            }
            else
            {

                e.HasMorePages = true;



                // intCount keeps its value, so the next PrintPage call goes on from the first row
                // not yet printed.
                pageFlog = false; ip = ip + 1;

            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

            // The report only opens when u.checkFinancialDate accepts both dates and the from date
            // is not after the to date. Otherwise a message is shown and focus moves to the date
            // that has to change.
            if (u.checkFinancialDate(frmDate.Value.Date) == false)
            {
                MessageBox.Show("From Date Not Between Financial year", "Wrong Date", MessageBoxButtons.OK, MessageBoxIcon.Error);
                frmDate.Focus();

            }
            else if (u.checkFinancialDate(toDate.Value.Date) == false)
            {
                MessageBox.Show("To Date Not Between Financial year", "Wrong Date", MessageBoxButtons.OK, MessageBoxIcon.Error);
                toDate.Focus();
            }
            else if (frmDate.Value.Date > toDate.Value.Date)
            {

                MessageBox.Show("From Date Can Not Be Greater Than From To Date", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                frmDate.Focus(); return;
            }

            else { printPreview(); Close(); }



        }

       
    }
}
