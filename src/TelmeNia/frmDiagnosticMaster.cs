/*
 * Edits diagnostic test records in diagnostic_master and their links to exam types in
 * diagnostic_details, running every query through the shared connection helper u. Three fields
 * carry state between actions: code (id of the loaded record), updateFlg (save edits an existing
 * row instead of adding one) and saveStatus (edits are pending). Toolbar buttons and function keys
 * route to newRecord, recordOpen, recordModify, recordSave and recordDelete. Opening a record
 * fills the fields and locks them through ShowDetails and FldAble, Modify unlocks them, and Save
 * writes the master row, replaces its detail rows and then resets the form through newRecord.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
namespace TelmeNia
{
    public partial class frmDiagnosticMaster : Form
    {
        /// <summary>
        /// Used for every query and for the OleDb connection in recordSave; mdiClose is called on
        /// it when the form closes.
        /// </summary>
        mdiConnection u = new mdiConnection();
        /// <summary>
        /// Set only by recordModify and cleared by ClearFld and recordSave; it decides whether
        /// recordSave edits the row with dgm_id = code or adds a new one, and whether checkValidFld
        /// checks for a duplicate name.
        /// </summary>
        bool updateFlg=false;
        /// <summary>
        /// Id of the loaded record; 0 means none is loaded, and recordModify then does nothing.
        /// </summary>
        int code = 0;
        /// <summary>
        /// Set by recordModify and cleared by ClearFld and ShowDetails; when true, New, F3, Open
        /// and closing the form offer recordSave before going on.
        /// </summary>
        bool saveStatus = false;
        public frmDiagnosticMaster()
        {
            InitializeComponent();
          
        }


        private void newRecord()
        {
            // Fields are unlocked before ClearFld runs because a disabled text box cannot take the
            // focus that ClearFld gives to txtName.
            FldAble(true);
            ClearFld();
         
         
        }
        private void ClearFld()
        {
            // Resets all three state fields and puts the buttons in new-entry state: Save on,
            // Modify and Delete off.
            code = 0;
            updateFlg = false;
            saveStatus = false;
            tbbModify.Enabled = false;
            tbbDeelet.Enabled = false;
            tbbSave.Enabled = true;
            addGroupList();
            // Rebinding the checked list also removes any ticks left from the last record.
            addGroupListChkdList();
            txtRange.Text = "";
            txtName.Text = "";
            lblCode.Text = "";
            txtRate.Text = "";
            txtMethod.Text = "";
            txtUnit.Text = "";
          
            txtName.Focus();
        }
        private void addGroupList()
        {
            DataTable dt = u.getDataTable("select * from group_master order by gm_name asc");
            // If group_master has no rows, the earlier binding is left in place.
            if (dt.Rows.Count > 0)
            {

                this.ComGroup.DataSource = dt;
                this.ComGroup.DisplayMember = "gm_name";
                this.ComGroup.ValueMember = "gm_code";
            }
        }
        private void addGroupListChkdList()
        {
            // Clearing DataSource first drops the old items and their ticks; with an empty
            // group_master the list stays empty, and checkValidFld then refuses every save.
            ckdListBox.DataSource = null;
            DataTable dt = u.getDataTable("select * from group_master order by gm_name asc");
            if (dt.Rows.Count > 0)
            {

                this.ckdListBox.DataSource = dt;
                this.ckdListBox.DisplayMember = "gm_name";
                this.ckdListBox.ValueMember = "gm_code";
            }
        }
        // code for save status check before create  new,close or modify
        private void checkSaveStatus()
        {
            if (saveStatus)
            {
                // recordSave still asks the user, so a No answer leaves the pending edits unsaved.
                recordSave();
            }
        }
        //code for recordDelete
        private void recordDelete()
        {
            if (MessageBox.Show("Do You Want To Delete Record?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // After the delete, newRecord returns the form to new-entry state with code back
                // at 0.
                u.getNonExecuteQuery("delete from diagnostic_master where dgm_id=" + code);
               
                newRecord();

            }
        }
        //txt field enable disable for modify
        private void FldAble(bool cble)
        {

            // Enables or disables all input controls together and paints them white or gray; a
            // freshly opened record is shown locked until Modify.
            txtName.Enabled = cble;
            txtUnit.Enabled = cble;
            txtRange.Enabled = cble;
            txtRate.Enabled = cble;
            txtMethod.Enabled = cble;
            ComGroup.Enabled =cble;
            ckdListBox.Enabled = cble;
            if (cble)
            {
                txtName.BackColor = Color.White;
                txtRange.BackColor = Color.White;
                txtRate.BackColor = Color.White;
                txtUnit.BackColor = Color.White;
                txtMethod.BackColor = Color.White;
                ComGroup.BackColor = Color.White;
                ckdListBox.BackColor = Color.White;
            }
            else
            {

                txtName.BackColor = Color.Gray;
                txtRange.BackColor = Color.Gray;
                txtRate.BackColor = Color.Gray;
                txtUnit.BackColor = Color.Gray;
                txtMethod.BackColor = Color.Gray;
                ComGroup.BackColor = Color.Gray;
                ckdListBox.BackColor = Color.Gray;
            }
        }

        //code record open query
        private void recordOpen()
        {

            frmPp4 p4 = new frmPp4();

            // Pending edits are offered for saving before ClearFld wipes the state, and then the
            // buttons are set for viewing a record.
            checkSaveStatus();
            ClearFld();
            tbbSave.Enabled = false;
            tbbModify.Enabled = true;
            tbbDeelet.Enabled = true;

            GlobalStaicClass.sqlString = "select dgm_id as CODE,dgm_name as DIAGNOSIS, dgm_unit as UNIT,dgm_range as RANGE,dgm_rate as RATE from diagnostic_master order by dgm_id desc";
            // This branch runs for any dialog result other than OK; an empty txtCode means nothing
            // was picked, so the buttons go back to new-entry state, and otherwise the picked id
            // is loaded and the fields are locked.
            if (p4.ShowDialog() != DialogResult.OK)
            {
                if (p4.txtCode.Text != "")
                {
                    // Convert.ToInt32 throws FormatException if txtCode holds non-numeric text.
                    code = Convert.ToInt32(p4.txtCode.Text);
                }
                if (p4.txtCode.Text == "")
                {
                    
                    tbbModify.Enabled = false;
                    tbbDeelet.Enabled = false;
                    tbbSave.Enabled = true;
                    
                }
                else
                {
                    ShowDetails(code);
                    FldAble(false);
                    

                }

            }
        }
        //code for select datafrom databse 
        private void ShowDetails(int code)
        {
            try
            {
                DataTable dt = u.getDataTable("select * from diagnostic_master where dgm_id=" + code + "");
                // If no master row matches, the fields stay as ClearFld left them.
                if (dt.Rows.Count > 0)
                {
                    lblCode.Text = dt.Rows[0]["dgm_id"].ToString();
                    txtName.Text = dt.Rows[0]["dgm_name"].ToString();
                    txtUnit.Text = dt.Rows[0]["dgm_unit"].ToString();
                    txtRate.Text = dt.Rows[0]["dgm_rate"].ToString();
                    txtRange.Text = dt.Rows[0]["dgm_range"].ToString();
                    txtMethod.Text = dt.Rows[0]["dgm_method"].ToString();

                    DataTable dt1 = u.getDataTable("select * from diagnostic_details where dgd_dgm_id=" + code + "");
                    // For each linked exam type, every list item is selected in turn so that
                    // SelectedValue gives its gm_code, and the matching items are ticked. Example:
                    // links to gm_code 3 and 7 with five items makes ten selections and two ticks.
                    for (int i = 0; i <= dt1.Rows.Count - 1; i++)
                    {

                        for (int j = 0; j <= ckdListBox.Items.Count - 1; j++)
                        {
                            ckdListBox.SelectedIndex = j;
                            if (ckdListBox.SelectedValue.ToString() ==dt1.Rows[i]["dgd_gm_code"].ToString())
                            {
                                ckdListBox.SetItemCheckState(j,CheckState.Checked);

                            }
                        }
                      
                    }

                    

                    // A record that has just been loaded counts as having no pending edits.
                    saveStatus = false;
                }
            }
            catch (Exception e)
            {
                // The full exception text is shown, and any fields already filled keep their
                // values.
                MessageBox.Show(e.ToString());
            }
        }

        //code for record modify
        private void recordModify()
        {
            if (code == 0)
                return;
            // Switches to update mode; Delete stays available and Save is enabled for the edited
            // record.
            updateFlg = true;
            saveStatus = true;
            tbbModify.Enabled = false;
            tbbSave.Enabled = true;
            tbbDeelet.Enabled = true;
            FldAble(true);
            
            txtName.Focus();
        }
        //code for record save 
        private void recordSave()
        {
            if (MessageBox.Show("Do You Want To Save Record?", "Confirm Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Nothing is written unless the user answers Yes and the fields pass validation.
                if (checkValidFld())
                {
                   
                    // u.mdiConn() is called before the adapters below use u.conn.
                    u.mdiConn();

                    OleDbDataAdapter da = new OleDbDataAdapter("select * from diagnostic_master", u.conn);
                    OleDbCommandBuilder build = new OleDbCommandBuilder(da);
                    // The brackets quote table and column names in the INSERT, UPDATE and DELETE
                    // commands that the builder generates.
                    build.QuotePrefix = "[";
                    build.QuoteSuffix = "]";
                  
                    DataTable dt = new DataTable();
                    dt.Rows.Clear();
                    // The whole master table is loaded so that the row can be found with Select or
                    // a new one appended.
                    da.Fill(dt); // updating MasterTable
                    DataRow dr;
                  

                    // Select(...)[0] throws IndexOutOfRangeException if no row with that dgm_id
                    // exists any more.
                    if (updateFlg)
                        dr = dt.Select("dgm_id=" + code)[0];
                    else
                        dr = dt.NewRow();
                    dr["dgm_name"] = txtName.Text;
                    dr["dgm_unit"] = txtUnit.Text;
                    dr["dgm_range"] = txtRange.Text;
                    dr["dgm_method"] = txtMethod.Text;
                    decimal rt = 0;
                    // A blank or all-space rate is stored as 0; other text is parsed with
                    // Convert.ToDecimal, so "150" gives 150.
                    if (txtRate.Text.Trim() == "")
                        rt = 0;
                    else
                        rt = Convert.ToDecimal(txtRate.Text);
                    dr["dgm_rate"] = rt;
                    if (!updateFlg)
                        dt.Rows.Add(dr);
                    da.Update(dt);

                    //Get Last Insert Id
                    DataTable dt1 = u.getDataTable("select max(dgm_id)as id from diagnostic_master");
                    // For a new record the id is read back as the largest dgm_id after the insert;
                    // for an update the loaded code is used instead.
                    int idVal = Convert.ToInt32(dt1.Rows[0]["id"]);
                    if (updateFlg)
                        idVal = code;

                    //Insert Section
                    string ss = "";
                    // An update loads only this record's detail rows, matched by lblCode.Text,
                    // which ShowDetails filled with the same id; an insert loads the whole table
                    // because it only appends to it.
                    if (updateFlg)
                        ss = "select * from diagnostic_details where dgd_dgm_id=" + lblCode.Text+"";
                    else
                        ss = "select * from diagnostic_details";
                        

                    OleDbDataAdapter da1 = new OleDbDataAdapter(ss, u.conn);
                    OleDbCommandBuilder cmd = new OleDbCommandBuilder(da1);
                    cmd.QuotePrefix = "[";
                    cmd.QuoteSuffix = "]";
                    DataTable dt2 = new DataTable();
                    dt2.Rows.Clear();
                    da1.Fill(dt2);
                    DataRow dr2;
                    if (updateFlg)
                    {
                        // On update every old link is deleted and the deletion is sent to the
                        // database before the current ticks are added, so the stored set ends up
                        // equal to the ticked items. Example: old links {2,5} and ticks {5,9} give
                        // deletes of 2 and 5, then inserts of 5 and 9.
                        for (int i = 0; i <= dt2.Rows.Count - 1; i++)
                        {
                            dt2.Rows[i].Delete();
                        }
                        da1.Update(dt2);
                    }

                    DataRowView dv = null;
                    foreach (DataRowView drw in ckdListBox.CheckedItems)
                    {

                        dv = drw;
                        dr2 = dt2.NewRow();
                        dr2["dgd_dgm_id"] = idVal;
                        // Each checked item is a DataRowView of the bound group_master row, and
                        // its first column is stored as dgd_gm_code.
                        dr2["dgd_gm_code"] = dv[0].ToString();
                      
                        dt2.Rows.Add(dr2);
                    }
                    da1.Update(dt2);

                    updateFlg = false;
                    // Resetting after a save clears the state and reloads the lists, ready for the
                    // next entry.
                    newRecord();
                }
            }
           
        }
        //code for required feild check 
        private bool checkValidFld()
        {
             // Requires a name and at least one exam type; a new record must also have a name not
             // already in diagnostic_master (exact match, with quotes doubled for the SQL text).
             if (txtName.Text == "")
            {
                
                MessageBox.Show("Please Enter Diagnostic Name", "Diagnostic Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtName.Focus();
                return (false);
            }
            else if (ckdListBox.CheckedItems.Count <=0)
            {

                MessageBox.Show("Please Select Exam Type", "Exam Type", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               return (false);
            }
            else
            {
                if (!updateFlg)
                {
                    DataTable dt2 = u.getDataTable("select * from diagnostic_master where dgm_name='" + txtName.Text.Replace("'", "''") + "'");
                    if (dt2.Rows.Count > 0)
                    {
                       
                        MessageBox.Show("This Test Already Exist{For Addition This Test Name in Another Test Type Open This Record And Modify It}", "Duplicate Test Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtName.Focus();
                        return (false);
                    }
                }
            }
            return (true);

        }

        private void tlbar_ButtonClick(System.Object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            // The cases follow the key order of imageList1: 0 New, 1 Open, 2 Modify, 3 Save, 4
            // Delete, 5 Help, 6 Exit.
            switch (e.Button.ImageIndex)
            {
                case 0://New
                    if (saveStatus)
                    {
                        checkSaveStatus();
                    }
                    newRecord();

                    break;
                case 1://Open
                    recordOpen();

                    break;
                case 2://Modify
                    recordModify();

                    break;
                case 3://Save
                    recordSave();

                    break;
                case 4://Delete
                    recordDelete();

                    break;
                case 5://Help
                    MessageBox.Show("Help Not Available At Present", "Help", MessageBoxButtons.OK);

                    break;
                case 6://Exit
                    this.Close();
                    break;
            }
        }
        private void frmClassMaster_Load(object sender, System.EventArgs e)
        {
            newRecord();
        }
        private void frmClassMaster_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // On close, the form offers to save only when Save is enabled and edits are pending,
            // and then closes the connection.
            if (tbbSave.Enabled && saveStatus)
            {
                recordSave();

            }
            u.mdiClose();

        }
        //code for activity for short cut key
        private void frmCustomerMaster_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Return://Enter As Tab
                    // KeyPreview lets the form see Enter before the focused control does, and
                    // Enter moves the focus on as Tab would.
                    SendKeys.Send("{TAB}");

                    break;
                case Keys.Escape://Close Form
                    this.Close();

                    break;
                case Keys.F2://Open
                    recordOpen();

                    break;
                case Keys.F3://New
                    // checkSaveStatus already tests saveStatus, so this matches tbbNew_Click,
                    // which tests it first.
                    checkSaveStatus();
                    newRecord();

                    break;
                case Keys.F8://Modify
                    recordModify();

                    break;
                case Keys.F9://Delete
                    break;
                case Keys.F10://Save
                    recordSave();

                    break;
            }
        }
        //code for Only Integer type
        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Which keys txtRate accepts is decided by u.setOnlyNumericType.
            u.setOnlyNumericType(e);
        }

        private void ComGroup_Enter(object sender, EventArgs e)
        {
        }

        private void tbbNew_Click(object sender, EventArgs e)
        {
            if (saveStatus)
            {
                checkSaveStatus();
            }
            newRecord();
        }

       // code for calling recordOpen()  function 
        private void tbbOpen_Click(object sender, EventArgs e)
        {
            recordOpen();
        }
        // code for for editing exist reocord call function recordModify()
        private void tbbModify_Click(object sender, EventArgs e)
        {

            recordModify();
        }
        //code for call function recordSave()
        private void tbbSave_Click(object sender, EventArgs e)
        {
            recordSave();
        }
        //code for deleting record call function recordDelete()
        private void tbbDeelet_Click(object sender, EventArgs e)
        {
            recordDelete();
        }

        private void tbbHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Help Not Available At Present", "Help", MessageBoxButtons.OK);
        }

        private void tbbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
