/*
 * Starts the program's entry points on a fresh database. It covers the key check and the key form,
 * every main menu item, and the frmPp4 lookup driven by the query placed in
 * GlobalStaicClass.sqlString.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelmeNia;
using Xunit;

public class StartTests
{
    [Fact]
    public void WithoutKeyTheCheckFailsAndTheKeyFormRefusesNameAndWrongKey()
    {
        Lab.FreshDb();
        Assert.False(new mdiConnection().getCheckKey());
        frmUserKeyInsert f = Lab.Open(new frmUserKeyInsert());
        // The key form shows a non-empty serial as soon as it opens.
        Assert.NotEqual("", Lab.Get<TextBox>(f, "txtEncSlno").Text);
        Assert.Equal(new[] { "Please Enter Name" }, Lab.Run(() => Lab.Click(f, "btnSubmit_Click")));
        Lab.Get<TextBox>(f, "txtName").Text = "Lab";
        Lab.Get<TextBox>(f, "txtCDKey").Text = "123456WRONGKEY";
        // A wrong key is refused and leaves the key check failing.
        Assert.Equal(new[] { "Please Enter Currect Serial No." }, Lab.Run(() => Lab.Click(f, "btnSubmit_Click")));
        Assert.False(new mdiConnection().getCheckKey());
        f.Close();
    }

    [Fact]
    public void MainWindowMenuOpensEachFormInside()
    {
        Lab.FreshDb();
        frmMdiForm mdi = Lab.Open(new frmMdiForm());
        MenuStrip menu = Lab.Get<MenuStrip>(mdi, "menuStrip1");
        var items = menu.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripMenuItem>()).ToList();
        foreach (ToolStripMenuItem item in items)
        {
            int before = mdi.MdiChildren.Length;
            Lab.Run(() => item.PerformClick());
            // Every drop-down item must add an MDI child, and the item's text names any item that
            // fails.
            Assert.True(mdi.MdiChildren.Length > before, item.Text);
        }
        Assert.Contains(mdi.MdiChildren, c => c is frmTestReportMaster);
        Assert.Contains(mdi.MdiChildren, c => c is frmRestore);
        mdi.Close();
    }

    [Fact]
    public void LookupPutsThePickedRowsCellsAndLeavesThemEmptyWithoutAPick()
    {
        Lab.FreshDb();
        // The query is set before frmPp4 is built, because the lookup fills its grid from it.
        typeof(frmPp4).Assembly.GetType("TelmeNia.GlobalStaicClass").GetField("sqlString").SetValue(null, "select um_code as CODE,um_name as USERID from user_master order by um_code");
        frmPp4 p = new frmPp4();
        Lab.Run(() => p.ShowDialog(), onForm: Lab.Pick("2"));
        Assert.Equal("2", p.txtCode.Text);
        // Picking row 2 fills txtCode from the first column and txtType from the second, USER.
        Assert.Equal("USER", p.txtType.Text);
        p = new frmPp4();
        DialogResult result = DialogResult.OK;
        // Without onForm, the timer closes the lookup unpicked, so the result is not OK and
        // txtCode stays empty.
        Lab.Run(() => result = p.ShowDialog());
        Assert.NotEqual(DialogResult.OK, result);
        Assert.Equal("", p.txtCode.Text);
    }
}
