using System;
using System.Data;
using System.Windows.Forms;
using TelmeNia;
using Xunit;

public class MasterTests
{
    /// <summary>
    /// Every master form here names its save handler the same way, so one constant serves all four
    /// tests.
    /// </summary>
    const string Save = "tbbSave_Click";

    [Fact]
    public void ReportNameMasterSavesFindsModifiesDeletesAndRefusesMissingOrDuplicateName()
    {
        // Each test starts from an empty database, because the row-count asserts below expect
        // exactly the rows this test makes.
        Lab.FreshDb();
        frmTestReportMaster f = Lab.Open(new frmTestReportMaster());
        TextBox name = Lab.Get<TextBox>(f, "txtName");
        // The code is read before anything is saved, and the saved row must carry that same code.
        // So the code is settled when the form opens, not when it saves.
        string code = Lab.Get<Label>(f, "lblCode").Text;
        // Lab.Run returns the messages shown. An empty name must be refused before any row is
        // written.
        Assert.Contains("Please Enter Diagnosis Name", Lab.Run(() => Lab.Click(f, Save)));
        name.Text = "CBC";
        Lab.Get<TextBox>(f, "txtRate").Text = "150";
        Lab.Run(() => Lab.Click(f, Save));
        DataTable dt = Lab.Query("select * from report_name_master");
        Assert.Equal(1, dt.Rows.Count);
        Assert.Equal(code, dt.Rows[0]["rnm_code"]);
        Assert.Equal(150m, dt.Rows[0]["rnm_rate"]);
        // The rate typed as "150" is stored as decimal 150. The type is "ONE" even though the test
        // never sets it.
        Assert.Equal("ONE", dt.Rows[0]["rnm_type"]);
        // Saving the same name a second time must hit the duplicate check and not write a second
        // row.
        name.Text = "CBC";
        Assert.Contains("This Test Already Exist", Lab.Run(() => Lab.Click(f, Save)));

        // Lab.Pick answers the lookup dialog that Open shows, choosing the row with this code.
        Lab.Run(() => Lab.Click(f, "tbbOpen_Click"), onForm: Lab.Pick(code));
        Assert.Equal("CBC", name.Text);
        Lab.Click(f, "tbbModify_Click");
        name.Text = "Complete Blood Count";
        Lab.Run(() => Lab.Click(f, Save));
        Assert.Equal("Complete Blood Count", Lab.Query("select rnm_name from report_name_master").Rows[0][0]);

        Lab.Run(() => Lab.Click(f, "tbbOpen_Click"), onForm: Lab.Pick(code));
        Lab.Click(f, "tbbModify_Click");
        name.Text = "CBC";
        // Opening a record while a modify is pending saves the pending edit first, which is why
        // the table holds "CBC" afterwards.
        Lab.Run(() => Lab.Click(f, "tbbOpen_Click"), onForm: Lab.Pick(code));
        Assert.Equal("CBC", Lab.Query("select rnm_name from report_name_master").Rows[0][0]);
        Lab.Run(() => Lab.Click(f, "tbbDeelet_Click"));
        Assert.Equal(0, Lab.Query("select * from report_name_master").Rows.Count);
        name.Text = "ESR";
        // The name is typed before F8, and it still ends up saved by F10. So F8 leaves the typed
        // name in place here.
        Lab.Call(f, "frmCustomerMaster_KeyDown", null, new KeyEventArgs(Keys.F8));
        Lab.Run(() => Lab.Call(f, "frmCustomerMaster_KeyDown", null, new KeyEventArgs(Keys.F10)));
        Assert.Equal("ESR", Lab.Query("select rnm_name from report_name_master").Rows[0][0]);
        f.Close();
    }

    [Fact]
    public void ExamTypeSavesFindsDoesNotSaveAgainOnOpenModifiesAndIsNotDeletedWhileADiagnosticUsesIt()
    {
        Lab.FreshDb();
        // A group needs a report name to hang on. With only this one present, gm_rnm_code must
        // come out as its code.
        Lab.Exec("insert into report_name_master values ('RM20260100001','CBC',150,'ONE')");
        frmGroupMaster f = Lab.Open(new frmGroupMaster());
        TextBox name = Lab.Get<TextBox>(f, "txtName");
        string code = Lab.Get<Label>(f, "lblCode").Text;
        Assert.Contains("Please Enter Diagnosis Name", Lab.Run(() => Lab.Click(f, Save)));
        name.Text = "Haematology";
        Lab.Run(() => Lab.Click(f, Save));
        DataTable dt = Lab.Query("select * from group_master");
        Assert.Equal(code, dt.Rows[0]["gm_code"]);
        Assert.Equal("RM20260100001", dt.Rows[0]["gm_rnm_code"]);

        Lab.Run(() => Lab.Click(f, "tbbOpen_Click"), onForm: Lab.Pick(code));
        Assert.Equal("Haematology", name.Text);
        // Saving an opened record without Modify, by button or by F10, must leave the single row
        // as it is.
        Lab.Run(() => Lab.Get<Button>(f, "tbbSave").PerformClick());
        Lab.Run(() => Lab.Call(f, "frmCustomerMaster_KeyDown", null, new KeyEventArgs(Keys.F10)));
        Assert.Equal(1, Lab.Query("select * from group_master").Rows.Count);
        Lab.Click(f, "tbbModify_Click");
        name.Text = "Blood";
        Lab.Run(() => Lab.Click(f, Save));
        Assert.Equal("Blood", Lab.Query("select gm_name from group_master").Rows[0][0]);

        // A diagnostic_details row that points at the group blocks its deletion until that
        // reference is removed.
        Lab.Exec("insert into diagnostic_details (dgd_dgm_id, dgd_gm_code) values (1,'" + code + "')");
        Lab.Run(() => Lab.Click(f, "tbbOpen_Click"), onForm: Lab.Pick(code));
        Lab.Click(f, "tbbModify_Click");
        name.Text = "Haematology";
        Lab.Run(() => Lab.Click(f, "tbbOpen_Click"), onForm: Lab.Pick(code));
        Assert.Equal("Haematology", Lab.Query("select gm_name from group_master").Rows[0][0]);
        Assert.Contains("This Record Already Used In Data Entry", Lab.Run(() => Lab.Click(f, "tbbDeelet_Click")));
        Lab.Exec("delete from diagnostic_details");
        Lab.Run(() => Lab.Click(f, "tbbDeelet_Click"));
        Assert.Equal(0, Lab.Query("select * from group_master").Rows.Count);
        name.Text = "Urine";
        Lab.Call(f, "frmCustomerMaster_KeyDown", null, new KeyEventArgs(Keys.F8));
        Lab.Run(() => Lab.Call(f, "frmCustomerMaster_KeyDown", null, new KeyEventArgs(Keys.F10)));
        Assert.Equal("Urine", Lab.Query("select gm_name from group_master").Rows[0][0]);
        f.Close();
    }

    [Fact]
    public void DiagnosticMasterSavesWithItsExamTypesFindsModifiesDeletesAndRefusesBadInput()
    {
        Lab.FreshDb();
        Lab.Exec("insert into report_name_master values ('RM20260100001','CBC',150,'ONE')");
        Lab.Exec("insert into group_master values ('GM20260100001','Haematology','RM20260100001',0)");
        frmDiagnosticMasterNew f = Lab.Open(new frmDiagnosticMasterNew());
        TextBox name = Lab.Get<TextBox>(f, "txtName");
        CheckedListBox types = Lab.Get<CheckedListBox>(f, "ckdListBox");
        Assert.Contains("Please Enter Diagnostic Name", Lab.Run(() => Lab.Click(f, Save)));
        name.Text = "Haemoglobin";
        // At least one exam type must be checked before the name alone is accepted.
        Assert.Contains("Please Select Exam Type", Lab.Run(() => Lab.Click(f, Save)));
        types.SetItemChecked(0, true);
        Lab.Get<TextBox>(f, "txtUnit").Text = "g/dL";
        Lab.Get<TextBox>(f, "txtRange").Text = "13-17";
        Lab.Run(() => Lab.Click(f, Save));
        // The join gives one row per checked exam type, so one checked item gives one row.
        DataTable dt = Lab.Query("select * from diagnostic_master,diagnostic_details where dgm_id=dgd_dgm_id");
        Assert.Equal(1, dt.Rows.Count);
        Assert.Equal("g/dL", dt.Rows[0]["dgm_unit"]);
        Assert.Equal("GM20260100001", dt.Rows[0]["dgd_gm_code"]);
        name.Text = "Haemoglobin";
        types.SetItemChecked(0, true);
        // The refusal may carry more text after this phrase, hence StartsWith rather than an exact
        // match.
        Assert.Contains(Lab.Run(() => Lab.Click(f, Save)), m => m.StartsWith("This Test Already Exist"));
        Assert.Equal(1, Lab.Query("select * from diagnostic_master").Rows.Count);

        // Diagnostics are looked up by their numeric dgm_id, not by a code shown on the form.
        string id = dt.Rows[0]["dgm_id"].ToString();
        Lab.Run(() => Lab.Click(f, "tbbOpen_Click"), onForm: Lab.Pick(id));
        Assert.Equal("Haemoglobin", name.Text);
        Assert.Single(types.CheckedItems);
        Lab.Click(f, "tbbModify_Click");
        name.Text = "Hb";
        Lab.Run(() => Lab.Click(f, Save));
        dt = Lab.Query("select * from diagnostic_master,diagnostic_details where dgm_id=dgd_dgm_id");
        // After the modify there is still one detail row, so saving replaces the exam types rather
        // than adding to them.
        Assert.Equal(1, dt.Rows.Count);
        Assert.Equal("Hb", dt.Rows[0]["dgm_name"]);

        Lab.Run(() => Lab.Click(f, "tbbOpen_Click"), onForm: Lab.Pick(id));
        Lab.Click(f, "tbbModify_Click");
        name.Text = "Haemoglobin";
        Lab.Run(() => Lab.Click(f, "tbbOpen_Click"), onForm: Lab.Pick(id));
        Assert.Equal("Haemoglobin", Lab.Query("select dgm_name from diagnostic_master").Rows[0][0]);
        Lab.Run(() => Lab.Click(f, "tbbDeelet_Click"));
        Assert.Equal(0, Lab.Query("select * from diagnostic_master").Rows.Count);
        name.Text = "ESR";
        types.SetItemChecked(0, true);
        Lab.Call(f, "frmCustomerMaster_KeyDown", null, new KeyEventArgs(Keys.F8));
        Lab.Run(() => Lab.Call(f, "frmCustomerMaster_KeyDown", null, new KeyEventArgs(Keys.F10)));
        Assert.Equal("ESR", Lab.Query("select dgm_name from diagnostic_master").Rows[0][0]);

        id = Lab.Query("select dgm_id from diagnostic_master").Rows[0][0].ToString();
        // frmDiagnosticMaster works on the same tables. It must save a pending edit on Open and
        // add a second record after New, F8 and F10.
        frmDiagnosticMaster twin = Lab.Open(new frmDiagnosticMaster());
        Lab.Run(() => Lab.Click(twin, "tbbOpen_Click"), onForm: Lab.Pick(id));
        Lab.Click(twin, "tbbModify_Click");
        Lab.Get<TextBox>(twin, "txtName").Text = "Hb";
        Lab.Run(() => Lab.Click(twin, "tbbOpen_Click"), onForm: Lab.Pick(id));
        Assert.Equal("Hb", Lab.Query("select dgm_name from diagnostic_master").Rows[0][0]);
        Lab.Click(twin, "tbbNew_Click");
        Lab.Get<TextBox>(twin, "txtName").Text = "ESR";
        Lab.Get<CheckedListBox>(twin, "ckdListBox").SetItemChecked(0, true);
        Lab.Call(twin, "frmCustomerMaster_KeyDown", null, new KeyEventArgs(Keys.F8));
        Lab.Run(() => Lab.Call(twin, "frmCustomerMaster_KeyDown", null, new KeyEventArgs(Keys.F10)));
        Assert.Equal(2, Lab.Query("select * from diagnostic_master").Rows.Count);
        twin.Close();
        f.Close();
    }

    [Fact]
    public void DoctorCommissionAddsATypedDoctorRefusesEmptyOrRepeatedTestsFindsModifiesAndDeletes()
    {
        Lab.FreshDb();
        Lab.Exec("insert into report_name_master values ('RM20260100001','CBC',150,'ONE')");
        frmDoctorComm f = Lab.Open(new frmDoctorComm());
        string code = Lab.Get<Label>(f, "lblCode").Text;
        ComboBox doctor = Lab.Get<ComboBox>(f, "comDoctor");
        DataGridView grid = Lab.Get<DataGridView>(f, "grdView");
        // The enter handler runs first so the report list is filled before a value is picked from
        // it.
        Lab.Call(f, "comMedicine_Enter", null, EventArgs.Empty);
        Lab.Get<ComboBox>(f, "comReport").SelectedValue = "RM20260100001";
        // The doctor is typed, not picked. Saving creates the doctor_master row with this name.
        doctor.Text = "Dr Rao";
        // Saving with an empty grid is refused.
        Assert.Contains("Please Enter Report Name Details By Click Add Button", Lab.Run(() => Lab.Click(f, Save)));
        Lab.Get<TextBox>(f, "txtCommPer").Text = "AB";
        // A non-numeric percent gives exactly one message and adds no row.
        Assert.Equal(new[] { "Please Enter Quantity" }, Lab.Run(() => Lab.Click(f, "btnAdd_Click")));
        Lab.Get<TextBox>(f, "txtCommPer").Text = "10";
        Lab.Click(f, "btnAdd_Click");
        Lab.Get<TextBox>(f, "txtCommPer").Text = "20";
        // The same report is refused even with a different percent. The grid keeps the first
        // entry, 10.
        Assert.Equal(new[] { "Data Already Present In Grid" }, Lab.Run(() => Lab.Click(f, "btnAdd_Click")));
        Assert.Single(grid.Rows);
        // F8 here leaves both the grid and the doctor in place, since the save that follows still
        // stores them.
        Lab.Call(f, "frmStudentMaster_KeyDown", null, new KeyEventArgs(Keys.F8));
        Lab.Run(() => Lab.Click(f, Save));
        DataTable dt = Lab.Query("select * from doctor_comm_master,doctor_comm_details,doctor_master where dcm_code=dcd_dcm_code and dcm_dm_code=dm_code");
        Assert.Equal(1, dt.Rows.Count);
        Assert.Equal("Dr Rao", dt.Rows[0]["dm_name"]);
        Assert.Equal(10m, dt.Rows[0]["dcd_comm"]);
        Assert.Equal(code, dt.Rows[0]["dcm_code"]);

        Lab.Run(() => Lab.Click(f, "tbbOpen_Click"), onForm: Lab.Pick(code));
        Assert.Equal(1, grid.Rows.Count);
        Assert.Equal("Dr Rao", doctor.Text);
        // F10 on an opened record must not add a second master row.
        Lab.Run(() => Lab.Call(f, "frmStudentMaster_KeyDown", null, new KeyEventArgs(Keys.F10)));
        Assert.Equal(1, Lab.Query("select * from doctor_comm_master").Rows.Count);
        Lab.Click(f, "tbbModify_Click");
        // Column 3 holds the percent. Editing it in place and saving must replace the detail row,
        // not add one.
        grid.Rows[0].Cells[3].Value = "15";
        Lab.Run(() => Lab.Click(f, Save));
        Assert.Equal(15m, Lab.Query("select dcd_comm from doctor_comm_details").Rows[0][0]);
        Assert.Equal(1, Lab.Query("select * from doctor_comm_details").Rows.Count);

        Lab.Run(() => Lab.Click(f, "tbbOpen_Click"), onForm: Lab.Pick(code));
        Lab.Run(() => Lab.Click(f, "tbbDeelet_Click"));
        Assert.Equal(0, Lab.Query("select * from doctor_comm_master").Rows.Count);
        f.Close();
    }
}
