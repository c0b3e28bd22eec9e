/*
 * Exercises the billing forms end to end against a fresh database. Masters loads two tests and one
 * doctor, MakeBill fills Bill Entry as a user would and saves it, and the tests then read the
 * stored rows back through SQL. Bill Entry is checked for its refusals, its saved amounts, removal
 * of a grid row and its code numbering. Search is checked for the due amount, its column filter
 * and opening the bill view. Each test begins with Masters, because FreshDb wipes whatever the
 * test before it left.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TelmeNia;
using Xunit;

public class BillingTests
{
    // A bill made through Bill Entry: CBC 150 + LFT 300, discount 50, paid 300; returns its bill no.
    internal static string MakeBill(string patient)
    {
        // The code is read from lblCode before saving, because the saved bill is expected to carry
        // the code the form showed when it opened.
        frmBillEntry f = Lab.Open(new frmBillEntry());
        string code = Lab.Get<Label>(f, "lblCode").Text;
        Lab.Get<TextBox>(f, "txtPatient").Text = patient;
        ComboBox report = Lab.Get<ComboBox>(f, "comReport");
        foreach (string test in new[] { "RM20260100001", "RM20260100002" })
        {
            report.SelectedValue = test;
            Lab.Click(f, "btnAdd_Click");
        }
        Lab.Get<TextBox>(f, "txtDisc").Text = "50";
        Lab.Get<TextBox>(f, "txtPaid").Text = "300";
        // Save runs inside Run so that any message box it raises is answered instead of blocking
        // the call.
        Lab.Run(() => Lab.Click(f, "tbbSave_Click"));
        f.Close();
        return code;
    }

    internal static void Masters()
    {
        Lab.FreshDb();
        // The prices 150 and 300 give 450 before the discount of 50 that MakeBill enters.
        Lab.Exec("insert into report_name_master values ('RM20260100001','CBC',150,'ONE')");
        Lab.Exec("insert into report_name_master values ('RM20260100002','LFT',300,'ONE')");
        // This is the only doctor, and the saved bill is expected to name it in bm_dm_code.
        Lab.Exec("insert into doctor_master values ('DC20260100001','Dr Rao',0)");
    }

    [Fact]
    public void BillEntrySavesTheBillAndItsTestsAndRefusesNoPatientNoTestOrATestTwiceAndTotalsTheTestsLeft()
    {
        Masters();
        frmBillEntry f = Lab.Open(new frmBillEntry());
        Assert.Contains("Please Enter Patient Name", Lab.Run(() => Lab.Click(f, "tbbSave_Click")));
        Lab.Get<TextBox>(f, "txtPatient").Text = "Ravi";
        Assert.Contains("Please Enter Report Name Details By Click Add Button", Lab.Run(() => Lab.Click(f, "tbbSave_Click")));
        Lab.Get<ComboBox>(f, "comReport").SelectedValue = "RM20260100001";
        Lab.Click(f, "btnAdd_Click");
        // A second Add of the same test yields exactly this one message and nothing else.
        Assert.Equal(new[] { "Data Already Present In Grid" }, Lab.Run(() => Lab.Click(f, "btnAdd_Click")));
        f.Close();
        // None of the refused attempts may have written a bill.
        Assert.Equal(0, Lab.Query("select * from billing_master").Rows.Count);

        string code = MakeBill("Ravi");
        DataTable bm = Lab.Query("select * from billing_master,patient_master where bm_pam_code=pam_code");
        Assert.Equal(code, bm.Rows[0]["bm_code"]);
        Assert.Equal("Ravi", bm.Rows[0]["pam_name"]);
        Assert.Equal("DC20260100001", bm.Rows[0]["bm_dm_code"]);
        Assert.Equal(DateTime.Today, bm.Rows[0]["bm_date"]);
        // 150 + 300 = 450, less the discount of 50, gives the total of 400; 300 is paid and CASH
        // is the stored mode.
        Assert.Equal(new object[] { 400m, 50m, 300m, 300m, "CASH" }, new[] { "bm_tot_amt", "bm_discAmt", "bm_payAmt", "bm_paidAmt", "bm_payMode" }.Select(c => bm.Rows[0][c]).ToArray());
        DataTable bd = Lab.Query("select bd_rnm_code,bd_amt,bd_rpt_done,bd_sign,bd_rpt_deliv from billing_details where bd_bm_code='" + code + "' order by bd_rnm_code");
        // Each new test row starts with its done, signed and delivered flags all at N.
        Assert.Equal(new object[] { "RM20260100001", 150m, "N", "N", "N" }, bd.Rows[0].ItemArray);
        Assert.Equal(new object[] { "RM20260100002", 300m, "N", "N", "N" }, bd.Rows[1].ItemArray);

        f = Lab.Open(new frmBillEntry());
        code = Lab.Get<Label>(f, "lblCode").Text;
        Lab.Get<TextBox>(f, "txtPatient").Text = "Sita";
        foreach (string test in new[] { "RM20260100001", "RM20260100002" })
        {
            Lab.Get<ComboBox>(f, "comReport").SelectedValue = test;
            Lab.Click(f, "btnAdd_Click");
        }
        DataGridView grid = Lab.Get<DataGridView>(f, "grdView");
        // Selecting the second grid row (LFT) and sending Delete removes it, so only CBC's 150 is
        // left for the total checked below.
        grid.CurrentCell = grid.Rows[1].Cells[0];
        Lab.Call(grid, "ProcessDeleteKey", Keys.Delete);
        Lab.Run(() => Lab.Click(f, "tbbSave_Click"));
        f.Close();
        Assert.Equal(150m, Lab.Query("select bm_tot_amt from billing_master where bm_code='" + code + "'").Rows[0][0]);

        string month = "BM" + DateTime.Today.ToString("yyyyMM");
        // A code in this month with sequence 40000 is stored first. The next Bill Entry must then
        // show 40001, so the new code follows the highest existing code rather than a count of
        // rows.
        Lab.Exec("insert into billing_master (bm_code) values ('" + month + "40000')");
        Lab.Run(() => f = Lab.Open(new frmBillEntry()));
        Assert.Equal(month + "40001", Lab.Get<Label>(f, "lblCode").Text);
        f.Close();
    }

    [Fact]
    public void SearchShowsTheDueAmountFiltersByColumnAndOpensTheBillView()
    {
        Masters();
        string code = MakeBill("Ravi");
        MakeBill("Sita");
        frmSearch s = Lab.Open(new frmSearch());
        DataGridView grid = Lab.Get<DataGridView>(s, "grdView");
        Assert.Equal(2, grid.Rows.Count);
        DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["BILLNO"].Value.ToString() == code);
        // The due amount is the total of 400 less the 300 paid, which is 100.
        Assert.Equal(100m, Convert.ToDecimal(row.Cells["DUEAMT"].Value));

        Lab.Get<ComboBox>(s, "comCol").Text = "PATIENT";
        // With PATIENT chosen, typing in txtFind filters the grid at once: "Ra" keeps Ravi and
        // drops Sita.
        Lab.Get<TextBox>(s, "txtFind").Text = "Ra";
        Assert.Equal(1, grid.Rows.Count);
        Assert.Equal(code, grid.Rows[0].Cells[0].Value);
        // A text that matches no patient shows this message.
        Assert.Contains("No Matching Rows.", Lab.Run(() => Lab.Get<TextBox>(s, "txtFind").Text = "Zz"));

        Lab.Get<TextBox>(s, "txtFind").Text = "Ra";
        grid.CurrentCell = grid.Rows[0].Cells[0];
        frmBillEntry_View view = null;
        // The double-click opens the bill view, which is handed to onForm while it is shown. Its
        // labels and grid are checked there, and the form is closed so that the call can return.
        Lab.Run(() => Lab.Call(s, "grdView_DoubleClick", null, EventArgs.Empty), onForm: f =>
        {
            view = (frmBillEntry_View)f;
            Assert.Equal("Ravi", Lab.Get<Label>(f, "lblPatient").Text);
            Assert.Equal("100.00", Lab.Get<Label>(f, "lblDue").Text);
            // The grid has two rows, one for each test on the bill.
            Assert.Equal(2, Lab.Get<DataGridView>(f, "grdView").Rows.Count);
            f.Close();
        });
        Assert.Equal(code, Lab.Get<Label>(view, "lblCode").Text);
        s.Close();
    }
}
