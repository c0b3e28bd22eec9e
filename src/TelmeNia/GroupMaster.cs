/*
 * Maintains group_master rows (name, report name, rate) through New, Open, Modify, Save and Delete
 * buttons with matching function keys. Three fields tie the modes together. code holds the key of
 * the opened record, updateFlg decides whether recordSave edits that row or inserts a new one, and
 * saveStatus marks a record opened for modification so that New, F3, Open and closing first offer
 * to save it. newRecord resets to an editable blank entry with a generated code, while recordOpen
 * shows a chosen record read-only until recordModify unlocks it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace TelmeNia
{
    public partial class frmGroupMaster : Form
    {
        /// <summary>
        /// Data helper used for every query in this form; recordSave also reads its conn after
        /// calling mdiConn.
        /// </summary>
        mdiConnection u = new mdiConnection();
        bool updateFlg = false;
        string code = "";
        /// <summary>
        /// Set true only by recordModify and cleared by ClearFld and ShowDetails, so it is true
        /// only while an opened record is being edited.
        /// </summary>
        bool saveStatus = false;
        public frmGroupMaster()
        {
            InitializeComponent();
        }

        private void newRecord()
        {
            FldAble(true);
            ClearFld();
        }

        /// <summary>
        /// Also resets all mode state, so the form ends up in insert mode with Modify and Delete
        /// disabled until a record is opened.
        /// </summary>
        private void ClearFld()
        {
            code = "";
            updateFlg = false;
            saveStatus = false;
            tbbModify.Enabled = false;
            tbbDeelet.Enabled = false;
            tbbSave.Enabled = true;
            txtRate.Text = "";
            txtName.Text = "";
            lblCode.Text = "";
            getReportName();
            // Runs after the earlier clear, so a new entry always shows a code from u.getCodeGen
            // for group_master with prefix GM.
            lblCode.Text = u.getCodeGen("group_master", "GM", "gm_code");
            txtName.Focus();
        }

        private void getReportName()
        {
            // The combo is rebound only when rows exist; with an empty table it keeps whatever
            // list it already had.
            DataTable TempTable = u.getDataTable("select * from report_name_master order by rnm_name asc");
            if (TempTable.Rows.Count > 0)
            {
                ComReport.DataSource = TempTable;
                ComReport.DisplayMember = "rnm_name";
                ComReport.ValueMember = "rnm_code";
            }
        }

        /// <summary>
        /// recordSave still asks for confirmation, so answering No discards the pending edit.
        /// </summary>
        private void checkSaveStatus()
        {
            if (saveStatus)
            {
                recordSave();
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string quoteValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void recordDelete()
        {
            if (MessageBox.Show("Do You Want To Delete Record?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Deletion is refused while any diagnostic_details row refers to this code through
                // dgd_gm_code.
                if (u.getCheckKeyValueExist("diagnostic_details", "dgd_gm_code", code))
                {
                    MessageBox.Show("This Record Already Used In Data Entry", "Delete", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }
                else
                {
                    u.getNonExecuteQuery("delete from group_master where gm_code='" + quoteValue(code) + "'");
                    // Resets the form to a blank new entry after deleting.
                    newRecord();
                }
            }
        }

        /// <summary>
        /// Enables or disables the three input controls together, painting them white when editable
        /// and gray when locked.
        /// </summary>
        private void FldAble(bool cble)
        {
            txtName.Enabled = cble;
            txtRate.Enabled = cble;
            ComReport.Enabled = cble;
            if (cble == true)
            {
                txtName.BackColor = Color.White;
                txtRate.BackColor = Color.White;
                ComReport.BackColor = Color.White;
            }
            else
            {
                txtRate.BackColor = Color.Gray;
                txtName.BackColor = Color.Gray;
                ComReport.BackColor = Color.Gray;
            }
        }


        private void recordOpen()
        {
            frmPp4 p4 = new frmPp4();
            // Runs before ClearFld because ClearFld clears saveStatus, which would drop the
            // pending edit without asking.
            checkSaveStatus();
            ClearFld();
            tbbSave.Enabled = false;
            tbbModify.Enabled = true;
            tbbDeelet.Enabled = true;
            // Passes the lookup query to the dialog through a shared static field, so it must be
            // set before ShowDialog.
            GlobalStaicClass.sqlString = "select gm_code as CODE,gm_name as EXAMTYPE,rnm_name as REPORTNAME, gm_rate as RATE from group_master,report_name_master where gm_rnm_code=rnm_code order by gm_code desc";
            // The code is read from the dialog's txtCode whenever it closes with any result other
            // than OK; an empty code returns the buttons to new-entry mode.
            if (p4.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                code = p4.txtCode.Text;
                if (code == "")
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
        /// Overwrites the generated code in lblCode with the stored one, so a later update keeps
        /// the record's original key.
        /// </summary>
        private void ShowDetails(string code)
        {
            try
            {
                DataTable dt1 = u.getDataTable("select * from group_master where gm_code='" + quoteValue(code) + "'");
                if (dt1.Rows.Count > 0)
                {
                    lblCode.Text = dt1.Rows[0]["gm_code"].ToString();
                    txtName.Text = dt1.Rows[0]["gm_name"].ToString();
                    ComReport.SelectedValue = dt1.Rows[0]["gm_rnm_code"].ToString();
                    txtRate.Text = dt1.Rows[0]["gm_rate"].ToString();
                    saveStatus = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        private void recordModify()
        {
            // Does nothing until a record has been opened, because code is empty in new-entry
            // mode.
            if (code == "")
            {
                return;
            }
            updateFlg = true;
            saveStatus = true;
            tbbModify.Enabled = false;
            tbbSave.Enabled = true;
            tbbDeelet.Enabled = true;
            FldAble(true);
            txtName.Focus();
        }

        private void recordSave()
        {
            if (MessageBox.Show("Do You Want To Save Record?", "Confirm Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (checkValidFld())
                {
                    u.mdiConn();
                    // Loads the whole table so the command builder can derive INSERT and UPDATE
                    // commands from this select; the brackets quote the generated column names.
                    OleDbDataAdapter dataAdapter = new OleDbDataAdapter("select * from group_master", u.conn);
                    OleDbCommandBuilder cmdBuilder = new OleDbCommandBuilder(dataAdapter);
                    cmdBuilder.QuotePrefix = "[";
                    cmdBuilder.QuoteSuffix = "]";
                    DataTable dt = new DataTable();
                    dt.Rows.Clear();
                    dataAdapter.Fill(dt);
                    DataRow r;
                    if (updateFlg)
                    {
                        // In update mode code must match a loaded row, since element 0 of the
                        // Select result is taken directly.
                        r = dt.Select("gm_code='" + quoteValue(code) + "'")[0];
                    }
                    else
                    {
                        r = dt.NewRow();
                    }
                    r["gm_code"] = lblCode.Text;
                    r["gm_name"] = txtName.Text;
                    r["gm_rnm_code"] = ComReport.SelectedValue;
                    decimal q = 0;
                    
                    // An empty rate is stored as 0, and text like "12.5" becomes 12.5m; text that
                    // does not parse makes Convert.ToDecimal throw.
                    if (txtRate.Text == "")
                    {
                        q = 0;
                    }
                    else
                    {
                        q = Convert.ToDecimal(txtRate.Text);
                    }
                    r["gm_rate"] = q;
                    
                    // Only a new row is added; an edited row is already in the table and is marked
                    // modified by the assignments above.
                    if (!updateFlg)
                    {
                        dt.Rows.Add(r);
                    }
                    dataAdapter.Update(dt);
                    updateFlg = false;
                    newRecord();
                }
            }
        }

        private bool checkValidFld()
        {
            if (txtName.Text == "")
            {
                MessageBox.Show("Please Enter Diagnosis Name", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtName.Focus();
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Maps image indexes to actions in the same order as the imageList1 keys: 0 New, 1 Open, 2
        /// Modify, 3 Save, 4 Delete, 5 Help, 6 Exit.
        /// </summary>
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
                    this.Close();
                    break;
                default:
                    break;
            }

        }

        private void frmClassMaster_Load(object sender, EventArgs e)
        {
            newRecord();
        }

        private void frmClassMaster_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Offers to save only an edit in progress, then closes the helper's connection whether
            // or not anything was saved.
            if (tbbSave.Enabled && saveStatus)
            {
                recordSave();
            }
            u.mdiClose();
        }

        /// <summary>
        /// KeyPreview lets the form see these keys before the focused control does.
        /// </summary>
        private void frmCustomerMaster_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Return:
                    // Enter moves focus to the next control instead of acting on the field.
                    SendKeys.Send("{TAB}");
                    break;
                case Keys.F2:
                    recordOpen();
                    break;
                case Keys.F3:
                    checkSaveStatus();
                    newRecord();
                    break;
                case Keys.F8:
                    recordModify();
                    break;
                case Keys.F10:
                    // Save is disabled while an opened record is read-only, so F10 does nothing
                    // until Modify is pressed.
                    if (tbbSave.Enabled)
                    {
                        recordSave();
                    }
                    break;

            }
        }

        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering is left to u.setOnlyNumericType.
            u.setOnlyNumericType(e);
        }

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

    }
}
