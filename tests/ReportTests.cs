/*
 * Tests two date-range reports. Each report refuses dates outside the financial year or in the
 * wrong order. Each is printed to text, so its rows, totals and paging can be matched with regular
 * expressions. Bills come from BillingTests.MakeBill and from raw inserts, which add many small
 * bills to force a second page.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using TelmeNia;
using Xunit;

public class ReportTests
{
    /// <summary>
    /// The tests take the financial year to be the current calendar year, so one day on either side
    /// of these bounds must be refused.
    /// </summary>
    static readonly DateTime YearStart = new DateTime(DateTime.Today.Year, 1, 1);
    static readonly DateTime YearEnd = new DateTime(DateTime.Today.Year, 12, 31);

    static string Dates(Form f, DateTime from, DateTime to, Action<Form> onForm = null)
    {
        Lab.Get<DateTimePicker>(f, "frmDate").Value = from;
        Lab.Get<DateTimePicker>(f, "toDate").Value = to;
        // Messages are joined with "|", so a test that expects one exact message fails if any
        // other message appears as well.
        return string.Join("|", Lab.Run(() => Lab.Click(f, "button1_Click"), onForm: onForm));
    }

    static string Printed(Form f)
    {
        PrintDocument doc = Lab.Get<PrintDocument>(f, "printDoc");
        // PrintDocument runs inside Run so that its message boxes, such as Record Not Found, are
        // answered and recorded.
        return PrintedText.Of(doc, () => Lab.Run(() => Lab.Call(f, "PrintDocument")));
    }

    [Fact]
    public void BillCollectionRefusesBadDatesAndListsTheRangesBillsWithTheirTotalPageByPage()
    {
        BillingTests.Masters();
        string a = BillingTests.MakeBill("Ravi");
        string b = BillingTests.MakeBill("Sita");
        frmFeesCollectionRpt f = Lab.Open(new frmFeesCollectionRpt());
        Assert.Equal("From Date Not Between Financial year", Dates(f, YearStart.AddDays(-1), YearEnd));
        Assert.Equal("To Date Not Between Financial year", Dates(f, YearStart, YearEnd.AddDays(1)));
        Assert.Equal("From Date Can Not Be Greater Than From To Date", Dates(f, YearEnd, YearStart));

        Lab.Get<DateTimePicker>(f, "frmDate").Value = YearStart;
        Lab.Get<DateTimePicker>(f, "toDate").Value = YearEnd;
        string text = Printed(f);
        string day = DateTime.Today.ToString("dd/MM/yyyy");
        // Each row prints the bill no, the date as dd/MM/yyyy, the patient, the payment mode and
        // the 300.00 paid.
        Assert.Matches(a + @"\s+" + day + @"\s+Ravi\s+CASH\s+300\.00", text);
        Assert.Matches(b + @"\s+" + day + @"\s+Sita\s+CASH\s+300\.00", text);
        Assert.Matches(@"TOTAL\s+600\.00", text);
        Assert.DoesNotContain("Page No. 2", text);

        // 48 bills of 10.00, dated at the start of the year, bring the grand total to 600 + 480 =
        // 1080.
        for (int i = 0; i < 48; i++)
        {
            Lab.Exec("insert into billing_master (bm_code,bm_date,bm_pam_code,bm_payAmt,bm_payMode) values ('BM1" + i + "','" + YearStart.ToString("yyyy-MM-dd") + " 00:00:00','',10,'CASH')");
        }
        text = Printed(f);
        // The first page's TOTAL of 1070 is the grand total of 1080 less one 10.00 bill, which
        // lands on page two.
        Assert.Matches(@"TOTAL\s+1070\.00", text);
        Assert.Contains("Page No. 2", text);
        Assert.Matches(@"TOTAL\s+1080\.00", text);

        Lab.Exec("delete from billing_master");
        Assert.Contains("Record Not Found", Lab.Run(() => Printed(f)));
    }

    [Fact]
    public void CommissionOnReportGivesEachBillOfTheDoctorItsCommissionAndTheTotals()
    {
        BillingTests.Masters();
        frmDoctorComm c = Lab.Open(new frmDoctorComm());
        Lab.Call(c, "comMedicine_Enter", null, EventArgs.Empty);
        // CBC earns a commission of 10% and LFT one of 20%.
        foreach (string[] entry in new[] { new[] { "RM20260100001", "10" }, new[] { "RM20260100002", "20" } })
        {
            Lab.Get<ComboBox>(c, "comReport").SelectedValue = entry[0];
            Lab.Get<TextBox>(c, "txtCommPer").Text = entry[1];
            Lab.Click(c, "btnAdd_Click");
        }
        Lab.Run(() => Lab.Click(c, "tbbSave_Click"));
        c.Close();
        string a = BillingTests.MakeBill("Ravi");
        Lab.Exec("insert into doctor_master values ('DC20260100002','Dr Zed',0)");
        // Sita's bill is moved to a second doctor, so it must not appear in Dr Rao's report.
        Lab.Exec("update billing_master set bm_dm_code='DC20260100002' where bm_code='" + BillingTests.MakeBill("Sita") + "'");

        frmDoctorCommOnTestRpt f = Lab.Open(new frmDoctorCommOnTestRpt());
        Lab.Get<ComboBox>(f, "comDoctor").SelectedValue = "DC20260100001";
        Assert.Equal("From Date Not Between Financial year", Dates(f, YearStart.AddDays(-1), YearEnd));
        Assert.Equal("From Date Can Not Be Greater Than From To Date", Dates(f, YearEnd, YearStart));
        Lab.Get<DateTimePicker>(f, "frmDate").Value = YearStart;
        Lab.Get<DateTimePicker>(f, "toDate").Value = YearEnd;
        string text = Printed(f);
        Assert.Matches(@"DOCTOR:\s+Dr Rao", text);
        // Ravi's bill of 400.00 earns 10% of 150 plus 20% of 300, that is 15 + 60 = 75.00.
        Assert.Matches(a + @"\s+" + DateTime.Today.ToString("dd/MM/yyyy") + @"\s+Ravi\s+400\.00\s+75\.00", text);
        Assert.Matches(@"TOTAL\s+400\.00\s+75\.00", text);
        Assert.DoesNotContain("Sita", text);

        for (int i = 0; i < 33; i++)
        {
            // These 33 bills of 10.00 have no billing_details. They add 330 to the total but no
            // commission, giving 730 and 75.
            Lab.Exec("insert into billing_master (bm_code,bm_date,bm_pam_code,bm_dm_code,bm_tot_amt) values ('BM1" + i + "','" + YearStart.ToString("yyyy-MM-dd") + " 00:00:00','','DC20260100001',10)");
        }
        Printed(f);
        // The assertion reads a second print, so totals from the first print must not carry over
        // into it.
        Assert.Matches(@"TOTAL\s+730\.00\s+75\.00", Printed(f));
        // Moving every bill to Dr Rao adds Sita's 400.00 and 75.00, giving 1130 and 150 over 36
        // rows and two pages.
        Lab.Exec("update billing_master set bm_dm_code='DC20260100001'");
        text = Printed(f);
        Assert.Contains("Page No. 2", text);
        Assert.Matches(@"TOTAL\s+1130\.00\s+150\.00", text);
        Form preview = null;
        // button1 opens a print preview, which onForm captures and closes.
        Dates(f, YearStart, YearEnd, p => { preview = p; p.Close(); });
        Assert.IsType<PrintPreviewDialog>(preview);

        // With no doctor left, the doctor box is empty and the report refuses to run.
        Lab.Exec("delete from doctor_master");
        f = Lab.Open(new frmDoctorCommOnTestRpt());
        Assert.Equal("Please Select Doctor", Dates(f, YearStart, YearEnd));
        f.Close();
    }
}
