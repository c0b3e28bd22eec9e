/*
 * Keeps diagnostic test records as one diagnostic_master row plus one diagnostic_details row for
 * each group_master entry checked in ckdListBox. The fields code, updateFlg and saveStatus carry
 * state between the toolbar and key handlers: code is the loaded dgm_id, updateFlg makes the next
 * save edit that row instead of inserting one, and saveStatus makes New, Open and closing offer to
 * save first. A typical path is load and blank entry, then Open to pick a record shown read-only,
 * then Modify to unlock it, then Save to write the master row and rebuild its child rows. After
 * every completed save or delete the form returns to a blank new-record state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TelmeNia
{
    public partial class frmDiagnosticMasterNew : Form
    {
        /// <summary>
        /// Shared connection helper; every query and the OleDb adapters in recordSave go through
        /// it, and it is closed in FormClosing.
        /// </summary>
        mdiConnection u = new mdiConnection();
        bool updateFlg = false;
        /// <summary>
        /// code is 0 whenever no record is loaded; recordModify refuses to act in that state.
        /// </summary>
        int code = 0, flgOffSet = 0;
        bool saveStatus = false;

        public frmDiagnosticMasterNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FldAble runs first so that the txtName.Focus call at the end of ClearFld lands on a
        /// control that is already enabled.
        /// </summary>
        void newRecord()
        {
            FldAble(true);
            ClearFld();
        }

        /// <summary>
        /// Resetting the flags here makes the next save an insert; rebinding both lists also
        /// rebuilds ckdListBox, so no exam type stays checked from the previous record.
        /// </summary>
        void ClearFld()
        {
            code = 0;
            flgOffSet = 0;
            updateFlg = false;
            saveStatus = false;
            tbbModify.Enabled = false;
            tbbDeelet.Enabled = false;
            tbbSave.Enabled = true;
            txtPow.Visible = false;
            txtbase.Visible = false;
            lblsubSup.Visible = false;
            addGroupList();
            addGroupListChkdList();
            txtRange.Text = "";
            txtName.Text = "";
            lblCode.Text = "";
            txtRate.Text = "";
            txtbase.Text = "";
            txtPow.Text = "";
            txtMethod.Text = "";
            txtUnit.Text = "";
            txtName.Focus();
        }

        void addGroupList()
        {
            DataTable dt = new DataTable();
            dt = u.getDataTable("select * from group_master order by gm_name asc");

            // With an empty group_master the combo box keeps its previous binding, while
            // ckdListBox stays empty because it was unbound first.
            if (dt.Rows.Count > 0)
            {
                ComGroup.DataSource = dt;
                ComGroup.DisplayMember = "gm_name";
                ComGroup.ValueMember = "gm_code";
            }
        }

        void addGroupListChkdList()
        {
            // Unbinding first clears the old items and their check marks before the new table is
            // bound.
            ckdListBox.DataSource = null;
            DataTable dt = new DataTable();
            dt = u.getDataTable("select * from group_master order by gm_name asc");

            if (dt.Rows.Count > 0)
            {
                ckdListBox.DataSource = dt;
                ckdListBox.DisplayMember = "gm_name";
                ckdListBox.ValueMember = "gm_code";
            }
        }

        /// <summary>
        /// saveStatus is set only by recordModify and is reset by ClearFld and ShowDetails, so this
        /// prompts only while an opened record is being edited.
        /// </summary>
        void checkSaveStatus()
        {
            if (saveStatus)
            {
                recordSave();
            }
        }

        /// <summary>
        /// Removes the diagnostic_master row whose dgm_id equals code; answering No leaves the form
        /// unchanged.
        /// </summary>
        void recordDelete()
        {
            if (MessageBox.Show("Do You Want To Delete Record?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                u.getNonExecuteQuery("delete from diagnostic_master where dgm_id=" + code + "");
                newRecord();
            }
        }

        /// <summary>
        /// true gives white, editable fields; false greys them out for the read-only view that
        /// follows Open.
        /// </summary>
        void FldAble(bool cble)
        {
            txtName.Enabled = cble;
            txtUnit.Enabled = cble;
            txtRange.Enabled = cble;
            txtRate.Enabled = cble;
            txtMethod.Enabled = cble;
            ComGroup.Enabled = cble;
            ckdListBox.Enabled = cble;
            btnSub.Enabled = cble;
            btnSuper.Enabled = cble;
            txtPow.Enabled = cble;
            txtbase.Enabled = cble;
            if (cble)
            {
                txtName.BackColor = Color.White;
                txtRange.BackColor = Color.White;
                txtRate.BackColor = Color.White;
                txtUnit.BackColor = Color.White;
                txtMethod.BackColor = Color.White;
                ComGroup.BackColor = Color.White;
                ckdListBox.BackColor = Color.White;
                btnSub.BackColor = Color.Transparent;
                btnSuper.BackColor = Color.Transparent;
                txtPow.BackColor = Color.White;
                txtbase.BackColor = Color.White;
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
                btnSub.BackColor = Color.Gray;
                btnSuper.BackColor = Color.Gray;
                txtPow.BackColor = Color.Gray;
                txtbase.BackColor = Color.Gray;
            }
        }

        /// <summary>
        /// Pending edits are offered for saving before ClearFld wipes them; Save is then disabled
        /// while Modify and Delete are enabled for the record about to be picked.
        /// </summary>
        void recordOpen()
        {
            frmPp4 f4 = new frmPp4();
            checkSaveStatus();
            ClearFld();
            tbbSave.Enabled = false;
            tbbModify.Enabled = true;
            tbbDeelet.Enabled = true;
            // The record-list query is assigned before the frmPp4 dialog is shown; it lists dgm_id
            // as CODE, newest first.
            GlobalStaicClass.sqlString = "select dgm_id as CODE,dgm_name as DIAGNOSIS,dgm_range as RANGE,dgm_rate as RATE from diagnostic_master order by dgm_id desc";
            // Once the dialog closes with a result other than OK, the text left in f4.txtCode
            // decides the outcome: empty text gives a blank form with Save enabled, otherwise code
            // is parsed and the record is loaded read-only. Convert.ToInt32 throws on non-numeric
            // text.
            if (f4.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                if (f4.txtCode.Text != "")
                {
                    code = Convert.ToInt32(f4.txtCode.Text);
                }
                if (f4.txtCode.Text == "")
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

        /// <summary>
        /// Fills the fields from the master row, then checks every ckdListBox item whose value
        /// matches a dgd_gm_code in diagnostic_details for this id.
        /// </summary>
        void ShowDetails(int code)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = u.getDataTable("select * from diagnostic_master where dgm_id=" + code + "");
                if (dt.Rows.Count > 0)
                {
                    lblCode.Text = dt.Rows[0]["dgm_id"].ToString();
                    txtName.Text = dt.Rows[0]["dgm_name"].ToString();
                    txtRate.Text = dt.Rows[0]["dgm_rate"].ToString();
                    txtRange.Text = dt.Rows[0]["dgm_range"].ToString();
                    txtMethod.Text = dt.Rows[0]["dgm_method"].ToString();
                    DataTable dt1 = new DataTable();
                    dt1 = u.getDataTable("select * from diagnostic_details where dgd_dgm_id=" + code + "");
                    // Each detail row is compared with each list item. Selecting index j makes
                    // SelectedValue return that item's gm_code, and values are compared as
                    // strings. For example, detail codes 3 and 7 against item values [7, 3, 5]
                    // check items 0 and 1.
                    for (int i = 0; i <= dt1.Rows.Count - 1; i++)
                    {
                        for (int j = 0; j <= ckdListBox.Items.Count - 1; j++)
                        {
                            ckdListBox.SelectedIndex = j;
                            if (ckdListBox.SelectedValue.ToString() == dt1.Rows[i]["dgd_gm_code"].ToString())
                            {
                                ckdListBox.SetItemCheckState(j, CheckState.Checked);
                            }
                        }
                    }
                    // The base, power and sub/super controls are revealed only when a unit is
                    // stored, but their values are loaded either way.
                    if (dt.Rows[0]["dgm_unit"] != DBNull.Value && dt.Rows[0]["dgm_unit"].ToString() != "")
                    {
                        txtPow.Visible = true;
                        txtbase.Visible = true;
                        lblsubSup.Visible = true;
                    }
                    txtbase.Text = dt.Rows[0]["dgm_bas"].ToString();
                    txtPow.Text = dt.Rows[0]["dgm_pwr"].ToString();
                    lblsubSup.Text = dt.Rows[0]["dgm_sub"].ToString();
                    txtUnit.Text = dt.Rows[0]["dgm_unit"].ToString();
                    // A freshly loaded record counts as unchanged, so closing or pressing New does
                    // not prompt to save.
                    saveStatus = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown in full, and fields already filled before it keep their
                // values.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Does nothing while code is 0, which means no record has been opened.
        /// </summary>
        void recordModify()
        {
            if (code == 0)
            {
                return;
            }
            // From here on, Save updates row code, and New, Open or closing the form prompts to
            // save.
            updateFlg = true;
            saveStatus = true;
            tbbModify.Enabled = false;
            tbbSave.Enabled = true;
            tbbDeelet.Enabled = true;
            FldAble(true);
            txtName.Focus();
        }

        /// <summary>
        /// Saves only after the user confirms and checkValidFld passes; otherwise nothing is
        /// written and saveStatus keeps its value.
        /// </summary>
        void recordSave()
        {
            if (MessageBox.Show("Do You Want To Save Record?", "Confirm Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (checkValidFld())
                {
                    u.mdiConn();
                    //Master Table
                    OleDbDataAdapter oda = new OleDbDataAdapter("select * from diagnostic_master", u.conn);
                    OleDbCommandBuilder ocb = new OleDbCommandBuilder(oda);
                    ocb.QuotePrefix = "[";
                    ocb.QuoteSuffix = "]";
                    DataTable dt = new DataTable();
                    dt.Rows.Clear();
                    oda.Fill(dt);
                    DataRow dr;
                    if (updateFlg == true)
                    {
                        // For an update, the loaded row is found by its dgm_id; if no row matches,
                        // indexing [0] throws.
                        dr = dt.Select("dgm_id=" + code + "")[0];
                    }
                    else
                    {
                        dr = dt.NewRow();
                    }
                    dr["dgm_name"] = txtName.Text;
                    dr["dgm_bas"] = txtbase.Text;
                    dr["dgm_pwr"] = txtPow.Text;
                    dr["dgm_sub"] = lblsubSup.Text;
                    dr["dgm_unit"] = txtUnit.Text;
                    dr["dgm_range"] = txtRange.Text;
                    dr["dgm_method"] = txtMethod.Text;
                    // A blank rate is stored as 0 and any other text goes through
                    // Convert.ToDecimal. txtRate is hidden in the designer, so a new record
                    // usually saves 0, while a modified record keeps the rate that ShowDetails
                    // loaded.
                    decimal drRate = 0;
                    if (txtRate.Text.Trim() == "")
                    {
                        drRate = 0;
                    }
                    else
                    {
                        drRate = Convert.ToDecimal(txtRate.Text);
                    }
                    dr["dgm_rate"] = drRate;
                    if (updateFlg == false)
                    {
                        dt.Rows.Add(dr);
                    }
                    oda.Update(dt);
                    //Child Table
                    DataTable dt1 = u.getDataTable("select max(dgm_id)as id from diagnostic_master");
                    int id = Convert.ToInt32(dt1.Rows[0]["id"]);
                    string sqlString = "";
                    if (updateFlg == true)
                    {
                        // The update path keys the details by lblCode.Text, which ShowDetails
                        // filled with the loaded dgm_id.
                        sqlString = "select * from diagnostic_details where dgd_dgm_id=" + lblCode.Text;
                    }
                    else
                    {
                        sqlString = "select * from diagnostic_details where dgd_dgm_id=" + id;
                    }
                    OleDbDataAdapter oda1 = new OleDbDataAdapter(sqlString, u.conn);
                    OleDbCommandBuilder ocb1 = new OleDbCommandBuilder(oda1);
                    ocb1.QuotePrefix = "[";
                    ocb1.QuoteSuffix = "]";
                    DataTable dt2 = new DataTable();
                    dt2.Rows.Clear();
                    oda1.Fill(dt2);
                    DataRow dr1;
                    // Every existing detail row is deleted and that deletion is written before the
                    // new rows are added, so the stored set becomes exactly the groups now
                    // checked. For example, old groups 3 and 7 with 7 and 9 now checked results in
                    // 3 and 7 being removed and 7 and 9 inserted.
                    if (updateFlg == true)
                    {
                        for (int k = 0; k <= dt2.Rows.Count - 1; k++)
                        {
                            dt2.Rows[k].Delete();
                        }
                        oda1.Update(dt2);
                    }
                    DataRowView drV = null;
                    // Each checked item is a DataRowView over the group_master row bound in
                    // addGroupListChkdList; drV[0] is that row's first column.
                    foreach (DataRowView dr2 in ckdListBox.CheckedItems)
                    {
                        drV = dr2;
                        dr1 = dt2.NewRow();
                        if (updateFlg == true)
                        {
                            dr1["dgd_dgm_id"] = lblCode.Text;
                        }
                        else
                        {
                            dr1["dgd_dgm_id"] = id;
                        }
                        dr1["dgd_gm_code"] = drV[0].ToString();
                        dt2.Rows.Add(dr1);
                    }
                    oda1.Update(dt2);

                    // Clearing updateFlg and calling newRecord returns the form to blank entry, so
                    // a second Save cannot hit the same row again.
                    updateFlg = false;
                    newRecord();
                }
            }
        }

        /// <summary>
        /// Checks run in order and the first failure shows its message and returns false. Base and
        /// power must be both filled or both empty, so base "2" with an empty power fails, and so
        /// does an empty base with power "3".
        /// </summary>
        bool checkValidFld()
        {
            if (txtName.Text == "")
            {
                MessageBox.Show("Please Enter Diagnostic Name","Diagnostic Name", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtName.Focus();
                return false;
            }
            else if (ckdListBox.CheckedItems.Count <= 0)
            {
                MessageBox.Show("Please Select Exam Type", "Exam Type", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (txtbase.Text != "" && txtPow.Text == "")
            {
                MessageBox.Show("Please Enter Sub/Super Value", "Inform", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtPow.Focus();
                return false;
            }
            else if (txtbase.Text == "" && txtPow.Text != "")
            {
                MessageBox.Show("Please Enter Base Value", "Inform", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtbase.Focus();
                return false;
            }
            // The duplicate-name check runs only for inserts. Apostrophes are doubled for the SQL
            // literal, so a name like A'B is sent as A''B. txtName forces upper case, so typed
            // names reach this check in capitals.
            if (!updateFlg)
            {
                DataTable dt = u.getDataTable("select * from diagnostic_master where dgm_name='" + txtName.Text.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("This Test Already Exist{For Addition This Test Name in Another Test Type Open This Record And Modify It}", "Duplicate Test Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtName.Focus();
                    return false;
                }
            }
            return true;
        }

        private void tlbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            switch (e.Button.ImageIndex)
            {
                case 0:
                    if (saveStatus)
                    {
                        checkSaveStatus();
                    }
                    newRecord();
                    break;
                case 1:
                    recordOpen();
                    break;
                case 2:
                    recordModify();
                    break;
                case 3:
                    recordSave();
                    break;
                case 4:
                    recordDelete();
                    break;
                case 5:
                    MessageBox.Show("Help Not Available At Present", "Help", MessageBoxButtons.OK);
                    break;
                case 6:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Opening the form starts in the blank new-record state, with both lists filled from
        /// group_master.
        /// </summary>
        private void frmClassMaster_Load(object sender, EventArgs e)
        {
            newRecord();
        }

        private void frmClassMaster_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save is enabled and saveStatus is set only while a modified record is unsaved;
            // answering No to the prompt still lets the form close.
            if (tbbSave.Enabled == true && saveStatus == true)
            {
                recordSave();
            }
            u.mdiClose();
        }

        private void frmCustomerMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so these keys reach the form before the focused
            // control does. Enter moves the focus to the next control by sending Tab.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F2:
                    recordOpen();
                    break;
                case Keys.F3:
                    // Same sequence as the New button: offer to save pending edits, then clear.
                    checkSaveStatus();
                    newRecord();
                    break;
                case Keys.F9:
                    break;
                case Keys.F10:
                    recordSave();
                    break;
                case Keys.F8:
                    recordModify();
                    break;
            }
        }
        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            u.setOnlyNumericType(e);
        }

        private void ComGroup_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any pending modification is offered for saving before the form is cleared.
        /// </summary>
        private void tbbNew_Click(object sender, EventArgs e)
        {
            if (saveStatus)
            {
                checkSaveStatus();
            }
            newRecord();
        }

        private void tbbOpen_Click(object sender, EventArgs e)
        {
            recordOpen();
        }

        private void tbbModify_Click(object sender, EventArgs e)
        {
            recordModify();
        }

        private void tbbSave_Click(object sender, EventArgs e)
        {
            recordSave();
        }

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
            Close();
        }

        /// <summary>
        /// The "Super" or "Sub" text in lblsubSup is what recordSave stores as dgm_sub; either
        /// button also reveals the base and power boxes.
        /// </summary>
        private void btnSuper_Click(object sender, EventArgs e)
        {
            lblsubSup.Text = "Super";
            lblsubSup.Visible = true;
            txtPow.Visible = true;
            txtbase.Visible = true;
        }

        private void btnSub_Click(object sender, EventArgs e)
        {
            lblsubSup.Text = "Sub";
            txtPow.Visible = true;
            txtbase.Visible = true;
            lblsubSup.Visible = true;
        }

        private void txtbase_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void txtPow_KeyPress(object sender, KeyPressEventArgs e)
        {
            u.setOnlyNumericType(e);
        }
    }
}
