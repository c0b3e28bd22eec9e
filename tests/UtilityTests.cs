/*
 * Tests the user rights form and the database backup, clean-up and restore forms. Rights walks
 * every nested control for check boxes. States turns those boxes, sorted by name, into one string
 * that is compared before and after a save and a reopen. The second test builds three bills in
 * three months. It then checks the backup file byte for byte, the range delete and the restore.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelmeNia;
using Xunit;

public class UtilityTests
{
    static IEnumerable<CheckBox> Rights(Control c)
    {
        // Recurses through each control's children, so check boxes inside group boxes or panels
        // are found too.
        return c.Controls.Cast<Control>().SelectMany(x => (x is CheckBox ? new[] { (CheckBox)x } : new CheckBox[0]).Concat(Rights(x)));
    }

    static string States(Form f)
    {
        return string.Join(",", Rights(f).OrderBy(c => c.Name).Select(c => c.Name + "=" + c.Checked));
    }

    [Fact]
    public void RightsSavedForAUserComeBackExactlyNewClearsThemModifyKeepsOneRowAndAnUnknownNameIsRefused()
    {
        Lab.FreshDb();
        frmUserAccess f = Lab.Open(new frmUserAccess());
        Lab.Get<TextBox>(f, "txtUserName").Text = "RAVII";
        // A name that is not a user is refused, and nothing is stored.
        Assert.Contains("Please Enter Valid User Name", Lab.Run(() => Lab.Click(f, "tbbSave_Click")));
        Assert.Equal(0, Lab.Query("select * from user_access").Rows.Count);
        // F1 in the name box opens the user lookup, where the row USER is picked.
        Lab.Run(() => Lab.Call(f, "txtprdname_KeyDown", null, new KeyEventArgs(Keys.F1)), onForm: Lab.Pick("USER"));
        Assert.Equal("USER", Lab.Get<TextBox>(f, "txtUserName").Text);
        List<CheckBox> rights = Rights(f).OrderBy(c => c.Name).ToList();
        Assert.Equal(22, rights.Count);
        // Every third box in name order is left unchecked, a pattern that a swapped or skipped
        // field would break.
        for (int i = 0; i < rights.Count; i++) rights[i].Checked = i % 3 != 0;
        string saved = States(f);
        Lab.Run(() => Lab.Click(f, "tbbSave_Click"));
        // The saved row refers to USER by its code, 2.
        Assert.Equal(2L, Lab.Query("select ua_um_code from user_access").Rows[0][0]);
        // A second save, answered No, must not add a row.
        Lab.Run(() => Lab.Click(f, "tbbSave_Click"), DialogResult.No);
        Assert.Equal(1, Lab.Query("select * from user_access").Rows.Count);

        Lab.Run(() => Lab.Click(f, "tbbNew_Click"), DialogResult.No);
        // New, answered No, clears every box except ckdChangePassWord.
        Assert.Equal("ckdChangePassWord", string.Join(",", Rights(f).Where(c => c.Checked).Select(c => c.Name)));
        Lab.Run(() => Lab.Click(f, "tbbOpen_Click"), onForm: Lab.Pick("1"));
        Assert.Equal("USER", Lab.Get<TextBox>(f, "txtUserName").Text);
        Assert.Equal(saved, States(f));

        Lab.Click(f, "tbbModify_Click");
        // Modify followed by flipping every box checks that the update replaces each stored value.
        foreach (CheckBox right in rights) right.Checked = !right.Checked;
        saved = States(f);
        Lab.Run(() => Lab.Click(f, "tbbSave_Click"));
        Assert.Equal(1, Lab.Query("select * from user_access").Rows.Count);
        Lab.Run(() => Lab.Click(f, "tbbNew_Click"), DialogResult.No);
        string id = Lab.Query("select ua_id from user_access").Rows[0][0].ToString();
        Lab.Run(() => Lab.Click(f, "tbbOpen_Click"), onForm: Lab.Pick(id));
        Assert.Equal(saved, States(f));
        Lab.Click(f, "tbbNew_Click");
        // Keys F8 and then F10 on the form, with USER typed in, still leave a single row.
        Lab.Call(f, "frmStudentMaster_KeyDown", null, new KeyEventArgs(Keys.F8));
        Lab.Get<TextBox>(f, "txtUserName").Text = "USER";
        Lab.Run(() => Lab.Call(f, "frmStudentMaster_KeyDown", null, new KeyEventArgs(Keys.F10)));
        Assert.Equal(1, Lab.Query("select * from user_access").Rows.Count);
        f.Close();
    }

    [Fact]
    public void BackUpCopiesTheDatabaseThatRestoreBringsBackAndDeleteTakesOnlyTheRangesBillsTwice()
    {
        Lab.FreshDb();
        foreach (string bill in new[] { "BM1|2025-01-05", "BM2|2025-02-10", "BM3|2025-03-15" })
        {
            string[] b = bill.Split('|');
            Lab.Exec("insert into billing_master (bm_code,bm_date) values ('" + b[0] + "','" + b[1] + " 00:00:00')");
            // Each bill gets one detail row, so the detail count shows which bills' details were
            // removed with them.
            Lab.Exec("insert into billing_details (bd_bm_code,bd_rnm_code) values ('" + b[0] + "','RM1')");
        }
        string backup = Path.Combine(Path.GetTempPath(), "telmenia-backup.accdb");
        File.Delete(backup);
        frmCleanNAndBackUp f = Lab.Open(new frmCleanNAndBackUp());
        Lab.Run(() => Lab.Click(f, "btnBackUp_Click"), onForm: Lab.Choose(backup));
        // The backup is a byte-for-byte copy of the database file.
        Assert.Equal(File.ReadAllBytes(mdiConnection.dbFile), File.ReadAllBytes(backup));

        Lab.Get<DateTimePicker>(f, "dateFrom").Value = new DateTime(2025, 2, 1);
        Lab.Get<DateTimePicker>(f, "dateTo").Value = new DateTime(2025, 2, 28);
        File.Delete(backup + "2");
        // Delete asks for confirmation and writes a backup to the chosen file.
        List<string> asked = Lab.Run(() => Lab.Click(f, "btnDelete_Click"), onForm: Lab.Choose(backup + "2"));
        Assert.True(File.Exists(backup + "2"));
        Assert.Contains("Are You Want To Delete Record", asked);
        // Only BM2, dated in February, is removed, together with its detail.
        Assert.Equal("BM1,BM3", string.Join(",", Lab.Query("select bm_code from billing_master order by bm_code").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
        Assert.Equal(2, Lab.Query("select * from billing_details").Rows.Count);
        Lab.Get<DateTimePicker>(f, "dateFrom").Value = new DateTime(2025, 1, 1);
        File.Delete(backup + "2");
        // The wider range from 1 January now holds only BM1, because BM2 is already gone.
        Lab.Run(() => Lab.Click(f, "btnDelete_Click"), onForm: Lab.Choose(backup + "2"));
        Assert.Equal("BM3", string.Join(",", Lab.Query("select bm_code from billing_master").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
        f.Close();

        frmRestore restore = Lab.Open(new frmRestore());
        // Restoring the first backup, which was taken before any delete, brings all three bills
        // back.
        Lab.Run(() => Lab.Click(restore, "btnRestore_Click"), onForm: Lab.Choose(backup));
        Assert.Equal(3, Lab.Query("select * from billing_master").Rows.Count);
        restore.Close();
    }
}
