/*
 * Lets an operator choose a user by name and store that user's on/off permissions as one row of
 * the user_access table, with each check box mapped to one integer column holding 1 or 0.
 * ShowDetails copies a stored row onto the check boxes, and recordSave copies them back into
 * either a new row or the row whose ua_id is in id. Shared flags steer the flow: updateFlg picks
 * update over insert, and chkFlg marks unsaved edits that cheValue offers to save before New or
 * Open clears the form. Function keys and buttons all route to the same record methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace TelmeNia
{
    public partial class frmUserAccess : Form
    {
        mdiConnection u = new mdiConnection();
        /// <summary>
        /// updateFlg makes recordSave edit the existing row for id instead of adding a new one.
        /// chkFlg marks the form as holding edits that cheValue should offer to save; it is set by
        /// typing a name or by recordModify, and cleared by ClearFld.
        /// </summary>
        bool updateFlg = false; bool chkFlg;
        /// <summary>
        /// Set to true only when the user answers No to the save prompt in recordSave; nothing in
        /// this class resets it.
        /// </summary>
        bool statusoff;
        /// <summary>
        /// id is the ua_id of the opened access row, and 0 means no row is open. umid is the
        /// user_master code of that row's user, used to look up the displayed name.
        /// </summary>
        bool close_click =false;int id = 0;int umid=0;
        
        public frmUserAccess()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Resets the form for a fresh entry; the form's Load handler also calls it, so the form
        /// opens in this state.
        /// </summary>
        private void newRecord()
        {
            ClearFld();
            FldAble(true);
        }
        /// <summary>
        /// Returns every permission box to unchecked except Change Password, which is checked and
        /// disabled. A new entry therefore stores ua_cpw = 1 unless some other path re-enables the
        /// box. Clearing id to 0 also makes recordModify do nothing until a row is opened again.
        /// </summary>
        private void ClearFld()
        {
            id = 0;
            umid = 0;
            txtUserName.Text = "";
            updateFlg = false;
            // Disabling the box keeps the user from unchecking the default set two steps below.
            ckdChangePassWord.Enabled = false;
            // Save must be enabled before the user types, because the TextChanged handler raises
            // chkFlg only while Save is enabled.
            tbbSave.Enabled = true;
            chkFlg = false;
            ckdDoctorMaster.Checked = false;
            chkdReportNameMaster.Checked = false;
            chkDiagnosticMaster.Checked = false;
            chkDoctorCommissionMaster.Checked=false;
            chkPatientMaster.Checked=false;
            chkRptDelivEntry.Checked = false;
            chkPathologyEntry.Checked=false;
            chkPathBill.Checked =false ;
            ckdDueCollectRpt.Checked=false;
            ckdBillCollectionRpt.Checked = false;
            ckdDoctorCommRpt.Checked=false;
            ckdCollOnUser.Checked=false;
            ckdAddNewUser.Checked = false;
            ckdBackUp.Checked=false;
            ckdChangePassWord.Checked=true;
            ckdCommOnReport.Checked=false;
            ckdExamTypemaster.Checked=false;
            ckdRestore.Checked=false;
            ckdUserAccess.Checked=false;
            chkdRptDelivRpt.Checked=false;
            chkdDocSign.Checked=false;
            chkdSearch.Checked=false;                
            txtUserName.Focus();
        }

        /// <summary>
        /// Deletes the access row whose ua_id is in id after a Yes/No prompt, then clears the form.
        /// With id at 0 (nothing opened), the statement still runs, against ua_id=0.
        /// </summary>
        private void recordDelete()
        {
            if (MessageBox.Show("Are You Want To Delete Record?", "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                u.getNonExecuteQuery("delete * from user_access where ua_id=" + id );
                {
                    newRecord();
                }

            }
        }
        private void FldAble(bool cble)
        {
        }
        /// <summary>
        /// Offers to save pending edits, clears the form, then lets the user pick an existing
        /// access row (admins excluded by the query) and loads it.
        /// </summary>
        private void recordOpen()
        {
            // cheValue has to run before ClearFld, because ClearFld resets chkFlg and would
            // otherwise discard the pending-edit mark without a prompt.
            cheValue();
            frmPp4 p = new frmPp4();
            ClearFld();
            // With Save disabled, the name text that ShowDetails writes does not set chkFlg in the
            // TextChanged handler, so merely opening a row never counts as an unsaved edit.
            tbbSave.Enabled = false;
                       
            // The query goes into the shared static string before the dialog opens. Its CODE
            // column is ua_id and its USERCODE column is ua_um_code.
            GlobalStaicClass.sqlString = "select ua_id as CODE,ua_um_code as USERCODE,um_name as USERID,um_type as TYPE from user_master,user_access where um_code=ua_um_code and um_type<>'ADMIN' order by um_name asc";
            
            if (p.ShowDialog() == DialogResult.OK)
            {
        
            }
            else
            {
                // The values are read only when the dialog returns something other than OK and its
                // code box is not blank. Both boxes are parsed with Convert.ToInt16, so
                // non-numeric text throws FormatException and values above 32767 throw
                // OverflowException, and neither is caught here.
                if (p.txtCode.Text.Trim() != "")
                {
                    id = Convert.ToInt16(p.txtCode.Text);
                    umid = Convert.ToInt16(p.txtType.Text);
                    ShowDetails(id,umid);
                    FldAble(false);
                }
            }
        }
        /// <summary>
        /// Loads the access row for id and the user name for umid, then sets each check box from
        /// its column: 1 checks the box and any other value clears it. For example, ua_rnm = 1
        /// checks Report Name Master, while 0 or 2 leaves it unchecked. If no row matches, the form
        /// keeps whatever ClearFld left.
        /// </summary>
        private void ShowDetails(int id,int umid)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = u.getDataTable("select * from user_access where ua_id=" + id);
                if (dt .Rows .Count >0)
                {
                    txtUserName.Text = u.getReturnValue("user_master", "um_name", "um_code", umid);
                    // A NULL column reaches Convert.ToInt16 as DBNull and throws
                    // InvalidCastException. The catch block below reports it, leaving the
                    // remaining boxes unchanged.
                    if (Convert.ToInt16(dt.Rows[0]["ua_rnm"]) == 1)
                    {
                        chkdReportNameMaster.Checked = true;
                    }
                    else
                    {
                        chkdReportNameMaster.Checked = false;
                    }
                    if (Convert.ToInt16(dt.Rows[0]["ua_pam"]) == 1)
                    {
                        chkPatientMaster.Checked = true;
                    }
                    else
                    {
                        chkPatientMaster.Checked = false;
                    }
                    if (Convert.ToInt16(dt.Rows[0]["ua_dtm"]) == 1)
                    {
                        chkDoctorCommissionMaster.Checked = true;
                    }
                    else
                    {
                        chkDoctorCommissionMaster.Checked = false;
                    }
                    if (Convert.ToInt16(dt.Rows[0]["ua_dgm"]) == 1)
                    {
                        chkDiagnosticMaster.Checked = true;
                    }
                    else
                    {
                        chkDiagnosticMaster.Checked = false;
                    }
                    if (Convert.ToInt16(dt.Rows[0]["ua_dom"]) == 1)
                    {
                        ckdDoctorMaster.Checked = true;
                    }
                    else
                    {
                        ckdDoctorMaster.Checked = false;
                    }


                    if (Convert.ToInt16(dt.Rows[0]["ua_pbg"]) == 1)
                    {
                        chkPathBill.Checked = true;
                    }
                    else
                    {
                        chkPathBill.Checked  = false ;
                    }

                    if (Convert.ToInt16(dt.Rows[0]["ua_pre"]) == 1)
                    {
                        chkPathologyEntry.Checked = true;
                    }
                    else
                    {
                        chkPathologyEntry.Checked = false;
                    }
                    if (Convert.ToInt16(dt.Rows[0]["ua_rde"]) == 1)
                    {
                        chkRptDelivEntry.Checked = true;
                    }
                    else
                    {
                        chkRptDelivEntry.Checked = false;
                    }
                    if (Convert.ToInt16(dt.Rows[0]["ua_dcr"]) == 1)
                    {
                        ckdDueCollectRpt.Checked  = true;
                    }
                    else
                    {
                        ckdDueCollectRpt.Checked   = false;
                    }
                    if (Convert.ToInt16(dt.Rows[0]["ua_bcr"]) == 1)
                    {
                        ckdBillCollectionRpt.Checked = true;
                    }
                    else
                    {
                        ckdBillCollectionRpt.Checked = false;
                    }
                    if (Convert.ToInt16(dt.Rows[0]["ua_dcm"]) == 1)
                    {
                        ckdDoctorCommRpt.Checked = true;
                    }
                    else
                    {
                        ckdDoctorCommRpt.Checked = false;
                    }

                    if (Convert.ToInt16(dt.Rows[0]["ua_doc_sign"]) == 1)
                    {
                        chkdDocSign.Checked = true;
                    }
                    else
                    {
                        chkdDocSign.Checked = false;
                    }
                    if (Convert.ToInt16(dt.Rows[0]["ua_rd"]) == 1)
                    {
                        chkdRptDelivRpt.Checked = true;
                    }
                    else
                    {
                        chkdRptDelivRpt.Checked = false;
                    }
                    // These lines use the same 1-means-checked rule as the if/else blocks above,
                    // written as direct assignments.
                    ckdExamTypemaster.Checked = Convert.ToInt16(dt.Rows[0]["ua_etm"]) == 1;
                    ckdCommOnReport.Checked = Convert.ToInt16(dt.Rows[0]["ua_dar"]) == 1;
                    ckdCollOnUser.Checked = Convert.ToInt16(dt.Rows[0]["ua_coll"]) == 1;
                    ckdAddNewUser.Checked = Convert.ToInt16(dt.Rows[0]["ua_anu"]) == 1;
                    ckdChangePassWord.Checked = Convert.ToInt16(dt.Rows[0]["ua_cpw"]) == 1;
                    ckdUserAccess.Checked = Convert.ToInt16(dt.Rows[0]["ua_uas"]) == 1;
                    ckdBackUp.Checked = Convert.ToInt16(dt.Rows[0]["ua_bak"]) == 1;
                    ckdRestore.Checked = Convert.ToInt16(dt.Rows[0]["ua_res"]) == 1;
                    if (Convert.ToInt16(dt.Rows[0]["ua_srh"]) == 1)
                    {
                        chkdSearch.Checked = true;
                    }
                    else
                    {
                        chkdSearch.Checked = false;
                    }
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString() );
            }
        }
        /// <summary>
        /// Switches an opened row into edit mode. updateFlg makes a later F10 save update that row
        /// in place, and chkFlg makes New or Open offer to save it first. With id at 0 nothing
        /// happens.
        /// </summary>
        private void recordModify()
        {
            if (id == 0)
                return;
            // getCheckAdmin returns true unconditionally, so the else branch always runs.
            if (!getCheckAdmin())
            {
                
            }
            else
            {
                updateFlg = true;
                chkFlg = true;
                tbbSave.Enabled = true;
                FldAble(true);
                txtUserName.Focus();
            }
        }
        private bool getCheckAdmin()
        {
            return true;
        }
        /// <summary>
        /// After a Yes on the prompt and a valid user name, writes one access row. On an insert,
        /// rows already stored under the same ua_um_name are deleted first, so each user name keeps
        /// at most one row. The whole table is then loaded into a DataTable, and the command
        /// builder generates INSERT/UPDATE commands for da.Update.
        /// </summary>
        private void recordSave()
        {
            if (MessageBox.Show("Are You Want To Save Record?", "Confirm Save", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // One scratch variable is reused for every permission: each block overwrites it
                // with 1 or 0 before storing it, so no value carries over from the previous box.
                int access = 0; 
                if (checkValidFld())
                {
                    u.mdiConn();
                    if (!updateFlg)
                    {
                        OleDbCommand cmd = new OleDbCommand("delete * from user_access where ua_um_name=?", u.conn);
                        cmd.Parameters.AddWithValue("?", txtUserName.Text.Trim());
                        // The connection is opened only if it was closed, and closed again only in
                        // that case, so a connection that was already open is left open.
                        bool opened = u.conn.State != ConnectionState.Open;
                        if (opened)
                            u.conn.Open();
                        cmd.ExecuteNonQuery();
                        if (opened)
                            u.conn.Close();
                    }
                    OleDbDataAdapter da = new OleDbDataAdapter("select * from user_access", u.conn);
                    OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                    // Brackets quote the generated column and table names in the INSERT/UPDATE
                    // commands.
                    cb.QuotePrefix = "[";
                    cb.QuoteSuffix = "]";
                    DataTable dt = new DataTable();
                    dt.Rows.Clear();
                    da.Fill(dt);
                    DataRow dr;
                    // In update mode the row is found by ua_id in the loaded table; if no row
                    // matches, indexing [0] throws IndexOutOfRangeException, which this method
                    // does not catch.
                    if (updateFlg)
                        dr = dt.Select("ua_id=" + id)[0];
                    else
                        dr = dt.NewRow();

                    
                    dr["ua_um_name"] = txtUserName.Text.Trim();
                    // The user code is looked up from the typed name with the same call
                    // checkValidFld just used to validate it.
                    dr["ua_um_code"] = u.getReturnValue("user_master", "um_code", "um_name", txtUserName.Text.Trim());
                    if (ckdExamTypemaster.Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }
                    dr["ua_etm"] = access;


                    if (chkdReportNameMaster.Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }
                    dr["ua_rnm"] = access;

                    if (chkPatientMaster.Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }
                    dr["ua_pam"] = access;

                    if (ckdDoctorMaster.Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }
                    dr["ua_dom"] = access;

                    if (chkDoctorCommissionMaster.Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }
                    dr["ua_dtm"] = access;




                    if (chkDiagnosticMaster.Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }

                    dr["ua_dgm"] = access;




                    if (chkPathBill .Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }

                    dr["ua_pbg"] = access;




                    if (chkPathologyEntry.Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }

                    dr["ua_pre"] = access;




                    if (chkRptDelivEntry.Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }

                    dr["ua_rde"] = access;

                    if (ckdBillCollectionRpt.Checked )
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }

                    dr["ua_bcr"] = access;

                    if (ckdDueCollectRpt.Checked )
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }

                    dr["ua_dcr"] = access;

                    if (ckdDoctorCommRpt .Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }

                    dr["ua_dcm"] = access;
                    if (ckdCommOnReport .Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }

                    dr["ua_dar"] = access;

                    if (ckdCollOnUser .Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }

                    dr["ua_coll"] = access;

                    if (ckdAddNewUser.Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }

                    dr["ua_anu"] = access;

                    if (ckdChangePassWord   .Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }

                    dr["ua_cpw"] = access;

                    if (ckdUserAccess .Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }

                    dr["ua_uas"] = access;

                    if (ckdBackUp.Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }

                    dr["ua_bak"] = access;

                    if (ckdRestore.Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }

                    dr["ua_res"] = access;

                    if (chkdDocSign.Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }

                    dr["ua_doc_sign"] = access;

                    if (chkdRptDelivRpt.Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }

                    dr["ua_rd"] = access;

                    if (chkdSearch.Checked)
                    {
                        access = 1;
                    }
                    else
                    {
                        access = 0;
                    }

                    dr["ua_srh"] = access;

                    // Only a newly created row is attached to the table; an edited row is already
                    // part of it. da.Update then sends exactly one INSERT or one UPDATE.
                    if (updateFlg == false)
                        dt.Rows.Add(dr);

                    da.Update(dt);
                }
            }
        else
            statusoff = true;
        }
        /// <summary>
        /// A name counts as valid when looking it up in user_master returns a non-empty code. An
        /// empty result shows a message, refocuses the name box, and stops the save.
        /// </summary>
        private bool checkValidFld()
        {
            if (u.getReturnValue("user_master", "um_code", "um_name", txtUserName.Text.Trim()) == "")
            {
                MessageBox.Show("Please Enter Valid User Name", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtUserName.Focus();
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// The form has KeyPreview on, so these keys are handled wherever focus is. Escape closes
        /// without any save prompt, and F9 does nothing. F10 keeps the current updateFlg, so after
        /// F8 it updates the opened row.
        /// </summary>
        private void frmStudentMaster_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter moves focus to the next control, in the same way as Tab.
                    SendKeys.Send("{TAB}");
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F2:
                    recordOpen();
                    break;
                case Keys.F3:
                    cheValue();
                    newRecord();
                    break;
                case Keys.F8:
                    recordModify();
                    break;
                case Keys.F9:
                    break;
                case Keys.F10:
                    recordSave();
                    break;
            }
        }
        private void frmStudentMaster_Load(object sender, EventArgs e)
        {
            newRecord();
        }

        /// <summary>
        /// Maps toolbar image indexes to actions: 0 New, 1 Open, 2 Modify, 3 Save, 4 Delete, 7
        /// Help, 8 Close. Indexes 5 and 6 do nothing.
        /// </summary>
        private void tlbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            switch (e.Button.ImageIndex)
            {
                case 0:
                    cheValue();
                    newRecord();
                    break;
                case 1:
                    recordOpen();
                    break;
                case 2:
                    recordModify();
                    break;
                case 3:
                    close_click = false;
                    recordSave();
                    break;
                case 4:
                    recordDelete();
                    break;
                case 7:
                    MessageBox.Show("Help Not Available At Present", "Help", MessageBoxButtons.OK);
                    break;
                case 8:
                    close_click = true;
                    if (closeStatus() == true)
                    {
                        recordSave();   
                        if (statusoff == true)
                            Close();
                    }
                    else
                        Close();
                        break;
            }
        }
        /// <summary>
        /// Offers to save before the form is cleared, but only when chkFlg marks pending edits.
        /// recordSave still asks for confirmation and can be declined.
        /// </summary>
        private void cheValue()
        {
            if (chkFlg)
            {
                recordSave();
            }
        }

        /// <summary>
        /// This handler is attached to the user name box's TextChanged event in the designer file.
        /// A non-empty name marks the form dirty only while Save is enabled, which is true after
        /// New or Modify but not right after Open.
        /// </summary>
        private void txtamDescription_TextChanged(object sender, EventArgs e)
        {
            if ((txtUserName.Text != "") && (tbbSave.Enabled == true))
            {
                chkFlg = true;
            }
        }
        /// <summary>
        /// closeStatus always returns false, so both close handlers take the branch that closes the
        /// form directly, without calling recordSave.
        /// </summary>
        private bool closeStatus()
        {
                return false;
           
        }
        private void frmPeriodMaster_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// F1 in the name box shows a picker of non-admin users. Both query columns carry um_name,
        /// so the value copied back into the box is compared with user names by checkValidFld. A
        /// blank selection reports that the user was not found.
        /// </summary>
        private void txtprdname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                string strSql = "";
                frmPp4 p = new frmPp4();
               
                    // The query goes into the shared static string before the dialog is shown, as
                    // in recordOpen.
                    strSql = "select um_name as USERID,um_name as USERNAME from user_master where um_type<>'ADMIN' order by um_name asc";
                GlobalStaicClass.sqlString = strSql;
                if (p.ShowDialog() == DialogResult.OK)
                {
                  
                }
                else
                {
                    if (p.txtCode.Text != "")
                    {
                        showUser(p.txtCode.Text);
                    }
                    else
                    {
                        MessageBox.Show("User Id Not Found", "Record Not Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtUserName.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Setting the text raises TextChanged, so when Save is enabled the picked name also marks
        /// the form as having pending edits.
        /// </summary>
        private void showUser(string code)
        {
            txtUserName.Text = code;
        }

        private void txtUserName_Enter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Press F1 For See User List";
            toolStripStatusLabel1.ForeColor = Color.Red;
        }

        private void txtUserName_Leave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void tbbClose_Click(object sender, EventArgs e)
        {
            close_click = true;
            if (closeStatus() == true)
            {
                recordSave();
                if (statusoff == true)
                    Close();
            }
            else
                Close();
        }

        private void tbbNew_Click(object sender, EventArgs e)
        {
            cheValue();
            newRecord();
        }

        private void tbbOpen_Click(object sender, EventArgs e)
        {
            recordOpen();
        }

        /// <summary>
        /// updateFlg is cleared here, so the Save button always takes recordSave's insert path,
        /// which deletes any rows stored under that name and adds a new one. This happens even
        /// after Modify.
        /// </summary>
        private void tbbSave_Click(object sender, EventArgs e)
        {
            close_click = false;
            updateFlg = false;
            recordSave();
        }

        private void tbbModify_Click(object sender, EventArgs e)
        {
            recordModify();
        }

        private void tbbDeelet_Click(object sender, EventArgs e)
        {
            recordDelete();
        }

        private void tbbHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Help Not Available At Present", "Help", MessageBoxButtons.OK);
        }

        
    }
}
