/*
 * Follows a test from its results to its delivery. Results are typed into Result Entry's grid and
 * saved. Printing them sets the test's done flag, signing and the pending list set the other two
 * flags, and Search shows all three. Bill adds a diagnostic group for CBC, with two diagnostics,
 * on top of the billing masters. The last test drives the main window's toolbar.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using TelmeNia;
using Xunit;

public class ReportWorkTests
{
    // Masters with CBC's two diagnostics, and a bill of CBC and LFT made through Bill Entry.
    static string Bill()
    {
        BillingTests.Masters();
        // The group ties Haematology to CBC, so the diagnostics linked to this group are the rows
        // that Result Entry lists for CBC.
        Lab.Exec("insert into group_master values ('GM20260100001','Haematology','RM20260100001',0)");
        Lab.Exec("insert into diagnostic_master (dgm_name,dgm_unit,dgm_range) values ('Haemoglobin','g/dL','13-17')");
        Lab.Exec("insert into diagnostic_master (dgm_name,dgm_unit,dgm_range) values ('WBC Count','/cumm','4000-11000')");
        // The ids 1 and 2 are the ones the two inserts above receive in the fresh database.
        Lab.Exec("insert into diagnostic_details (dgd_dgm_id,dgd_gm_code) values (1,'GM20260100001')");
        Lab.Exec("insert into diagnostic_details (dgd_dgm_id,dgd_gm_code) values (2,'GM20260100001')");
        return BillingTests.MakeBill("Ravi");
    }

    static frmResultEntry ResultEntry(string bill)
    {
        frmResultEntry f = Lab.Open(new frmResultEntry());
        // Choosing the bill and then CBC fills the grid with CBC's diagnostics.
        Lab.Get<ComboBox>(f, "comBill").SelectedValue = bill;
        Lab.Get<ComboBox>(f, "comReport").SelectedValue = "RM20260100001";
        return f;
    }

    static string Flags(string bill)
    {
        DataTable dt = Lab.Query("select bd_rpt_done,bd_sign,bd_rpt_deliv from billing_details where bd_bm_code='" + bill + "' and bd_rnm_code='RM20260100001'");
        // Joins CBC's done, signed and delivered flags on the bill into one string, such as NNN.
        return string.Concat(dt.Rows[0].ItemArray);
    }

    [Fact]
    public void ResultsAreSavedComeBackAndPrintWithUnitsAndRangesAndMarkTheTestPrinted()
    {
        Lab.FreshDb();
        frmResultEntry f = Lab.Open(new frmResultEntry());
        // Printing with no bill chosen gives exactly this one message.
        Assert.Equal(new[] { "Please Select Bill No." }, Lab.Run(() => Lab.Click(f, "tbbPrint_Click")));
        f.Close();

        string bill = Bill();
        f = ResultEntry(bill);
        DataGridView grid = Lab.Get<DataGridView>(f, "grdView");
        Assert.Equal(2, grid.Rows.Count);
        // Column 2 holds the result value of each diagnostic row.
        grid.Rows[0].Cells[2].Value = "14.2";
        grid.Rows[1].Cells[2].Value = "7500";
        Lab.Run(() => Lab.Click(f, "tbbSave_Click"));
        f.Close();
        Assert.Equal(2, Lab.Query("select * from result_details where rd_bm_code='" + bill + "'").Rows.Count);

        f = ResultEntry(bill);
        grid = Lab.Get<DataGridView>(f, "grdView");
        // Reopening the same bill and test fills the grid from the saved result_details.
        Assert.Equal("14.2", grid.Rows[0].Cells[2].Value);
        Assert.Equal("7500", grid.Rows[1].Cells[2].Value);
        Assert.Equal("NNN", Flags(bill));
        Form preview = null;
        Lab.Run(() => Lab.Click(f, "tbbPrint_Click"), onForm: p => { preview = p; p.Close(); });
        Assert.IsType<PrintPreviewDialog>(preview);
        // Printing sets only CBC's done flag. Its sign and delivery flags stay N, and LFT is left
        // untouched.
        Assert.Equal("YNN", Flags(bill));
        Assert.Equal("N", Lab.Query("select bd_rpt_done from billing_details where bd_rnm_code='RM20260100002'").Rows[0][0]);

        PrintDocument doc = Lab.Get<PrintDocument>(f, "printDoc");
        // Printing the document directly gives its text, where each result is followed by its unit
        // and range.
        string text = PrintedText.Of(doc, () => doc.Print());
        Assert.Contains("TELMENIA PATHOLOGY LABORATORY", text);
        Assert.Matches(@"Bill No\. : " + bill, text);
        Assert.Matches(@"Patient : Ravi\s+Doctor : Dr Rao", text);
        Assert.Matches(@"Haemoglobin\s+14\.2\s+g/dL\s+13-17", text);
        Assert.Matches(@"WBC Count\s+7500\s+/cumm\s+4000-11000", text);
        f.Close();

        // 58 more diagnostics bring CBC's group to 60 rows, too many for one page.
        for (int i = 3; i <= 60; i++)
        {
            Lab.Exec("insert into diagnostic_master (dgm_name) values ('Marker " + i + "')");
            Lab.Exec("insert into diagnostic_details (dgd_dgm_id,dgd_gm_code) values (" + i + ",'GM20260100001')");
        }
        f = ResultEntry(bill);
        doc = Lab.Get<PrintDocument>(f, "printDoc");
        // Marker 60 is the last row, so finding it shows the printout runs on to later pages. The
        // next print must again start with Haemoglobin, the first row.
        Assert.Contains("Marker 60", PrintedText.Of(doc, () => doc.Print()));
        Assert.Contains("Haemoglobin", PrintedText.Of(doc, () => doc.Print()));
        f.Close();
    }

    [Fact]
    public void APrintedTestIsSignedThenDeliveredAndSearchShowsIt()
    {
        string bill = Bill();
        frmDoctorSignat sign = Lab.Open(new frmDoctorSignat());
        // Before any test is printed, nothing waits for signing.
        Assert.Equal(0, Lab.Get<DataGridView>(sign, "grdView").Rows.Count);
        sign.Close();
        Lab.Exec("update billing_details set bd_rpt_done='Y' where bd_rnm_code='RM20260100001'");

        // frmPending is handled through the frmDoctorSignat type, and each form lists the same
        // single printed test.
        foreach (frmDoctorSignat f in new[] { new frmDoctorSignat(), new frmPending() })
        {
            Lab.Open(f);
            DataGridView grid = Lab.Get<DataGridView>(f, "grdView");
            Assert.Single(grid.Rows);
            // Cell 2 holds the bill no and cell 5 the test name. Checking cell 0 and saving
            // removes the row.
            Assert.Equal(bill, grid.Rows[0].Cells[2].Value);
            Assert.Equal("CBC", grid.Rows[0].Cells[5].Value);
            grid.Rows[0].Cells[0].Value = true;
            Lab.Run(() => Lab.Click(f, "tbbSave_Click"));
            Assert.Empty(grid.Rows);
            f.Close();
        }
        // After both forms have saved, all three flags are Y.
        Assert.Equal("YYY", Flags(bill));
        frmSearch s = Lab.Open(new frmSearch());
        DataGridViewRow row = Lab.Get<DataGridView>(s, "grdView").Rows.Cast<DataGridViewRow>().First(r => r.Cells["DELIVERED"].Value.ToString() == "Y");
        Assert.Equal("Y", row.Cells["PRINT"].Value);
        Assert.Equal("Y", row.Cells["SIGN"].Value);
        s.Close();
    }

    [Fact]
    public void TheMainWindowShowsTheToolbarWhoseButtonsAndKeysOpenTheirFormsInside()
    {
        Lab.FreshDb();
        frmMdiForm mdi = Lab.Open(new frmMdiForm());
        // The main window opens the toolbar as one of its MDI children.
        frmToolBar bar = (frmToolBar)mdi.MdiChildren.Single(c => c is frmToolBar);
        var buttons = new[] { "tbbNew_Click", "btnResultEntry_Click", "btnDocSign_Click", "btnDelivery_Click" };
        var keys = new[] { Keys.F4, Keys.F5, Keys.F6, Keys.F7 };
        var forms = new[] { typeof(frmBillEntry), typeof(frmResultEntry), typeof(frmDoctorSignat), typeof(frmPending) };
        for (int i = 0; i < forms.Length; i++)
        {
            Lab.Click(bar, buttons[i]);
            Lab.Call(bar, "frmToolBar_KeyDown", null, new KeyEventArgs(keys[i]));
            // Each form is opened once by its button and once by its key, F4 to F7, which gives
            // two children of that type.
            Assert.Equal(2, mdi.MdiChildren.Count(c => c.GetType() == forms[i]));
        }
        mdi.Close();
    }
}
