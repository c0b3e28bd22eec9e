using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using TelmeNia;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Drives the program's own forms: a fresh database where the program looks for it, handlers called as a
// click would call them, and each message box or modal form that a handler opens answered from a timer.
static class Lab
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    public static void FreshDb()
    {
        SqliteConnection.ClearAllPools();
        File.Delete(mdiConnection.dbFile);
        using (SqliteConnection conn = new SqliteConnection("Data Source=" + mdiConnection.dbFile))
        {
            conn.Open();
            new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pathology.sql")), conn).ExecuteNonQuery();
        }
    }

    public static DataTable Query(string sql)
    {
        return new mdiConnection().getDataTable(sql);
    }

    public static void Exec(string sql)
    {
        new mdiConnection().getNonExecuteQuery(sql);
    }

    static MemberInfo Member(object target, string name)
    {
        for (Type t = target.GetType(); ; t = t.BaseType)
        {
            MemberInfo[] found = t.GetMember(name, Any);
            if (found.Length > 0) return found[0];
        }
    }

    public static T Get<T>(object target, string field)
    {
        return (T)((FieldInfo)Member(target, field)).GetValue(target);
    }

    public static object Call(object target, string method, params object[] args)
    {
        return ((MethodInfo)Member(target, method)).Invoke(target, args);
    }

    // Clicks a handler (name_Click(sender, e)) of the form.
    public static void Click(object form, string handler)
    {
        Call(form, handler, null, EventArgs.Empty);
    }

    public static T Open<T>(T form) where T : Form
    {
        form.Show();
        Application.DoEvents();
        return form;
    }

    // Runs act; each message box is answered with answer (Yes as OK where it has OK) and its text recorded;
    // any other form that opens meanwhile is handed once to onForm.
    public static List<string> Run(Action act, DialogResult answer = DialogResult.Yes, Action<Form> onForm = null)
    {
        List<string> messages = new List<string>();
        HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        HashSet<Form> handed = new HashSet<Form>();
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    messages.Add(Get<string>(f, "msgbox_text"));
                    MessageBoxButtons buttons = Get<MessageBoxButtons>(f, "msgbox_buttons");
                    f.DialogResult = buttons == MessageBoxButtons.OK || (buttons == MessageBoxButtons.OKCancel && answer == DialogResult.Yes) ? DialogResult.OK : answer;
                }
                else if (!before.Contains(f) && f.Visible && handed.Add(f))
                {
                    if (onForm != null) onForm(f); else f.Close();
                }
            }
        };
        timer.Start();
        try
        {
            act();
        }
        finally
        {
            timer.Stop();
        }
        return messages;
    }

    // A file dialog chooses path.
    public static Action<Form> Choose(string path)
    {
        return f =>
        {
            CommonDialog dialog = Get<CommonDialog>(f, "owner");
            Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Get<Button>(dialog, "openSaveButton").PerformClick();
        };
    }

    // The lookup (frmPp4) picks the row whose first cell is code.
    public static Action<Form> Pick(string code)
    {
        return f =>
        {
            DataGridView grd = Get<DataGridView>(f, "grdView");
            grd.CurrentCell = grd.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == code).Cells[0];
            Call(f, "grdView_DoubleClick", null, EventArgs.Empty);
        };
    }
}

// Prints a document to a PostScript file and returns its text (ghostscript's ps2pdf, then pdftotext).
// Mono's PostScript page takes the program's hundredths of an inch as points, so each page is scaled
// by 72/100 to keep the whole A4 page on the paper.
class PrintedText : PrintController
{
    StandardPrintController inner = new StandardPrintController();

    public static string Of(PrintDocument doc, Action print)
    {
        string ps = Path.Combine(Path.GetTempPath(), "telmenia-test.ps");
        File.Delete(ps);
        doc.PrinterSettings.PrintToFile = true;
        doc.PrinterSettings.PrintFileName = ps;
        PrintController before = doc.PrintController;
        doc.PrintController = new PrintedText();
        print();
        doc.PrintController = before;
        doc.PrinterSettings.PrintToFile = false;
        Process.Start(new ProcessStartInfo("ps2pdf", ps + " " + ps + ".pdf") { UseShellExecute = false }).WaitForExit();
        Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout " + ps + ".pdf -") { UseShellExecute = false, RedirectStandardOutput = true });
        string text = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return text;
    }

    public override void OnStartPrint(PrintDocument document, PrintEventArgs e)
    {
        inner.OnStartPrint(document, e);
    }

    public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
    {
        Graphics g = inner.OnStartPage(document, e);
        g.ScaleTransform(0.72f, 0.72f);
        return g;
    }

    public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
    {
        inner.OnEndPage(document, e);
    }

    public override void OnEndPrint(PrintDocument document, PrintEventArgs e)
    {
        inner.OnEndPrint(document, e);
    }
}
