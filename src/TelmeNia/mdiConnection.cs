/*
 * Wraps one shared OLE DB connection to the Jet database pathology.mdb in the program's startup
 * folder, and builds lookups, key generation, a machine-bound key check and a few form and date
 * helpers on top of it. Every query goes through getDataTable, which calls mdiConn first, so each
 * query closes and reopens the connection before it runs. Query errors are shown in a message box
 * rather than rethrown, so callers get an empty table, an empty string or false when something
 * fails.
 */
namespace TelmeNia
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Management;
    using System.Net.NetworkInformation;
    using System.Windows.Forms;

    public class mdiConnection
    {
        /// <summary>
        /// Full path of pathology.mdb in the startup folder, built once when the class is first
        /// used.
        /// </summary>
        public static readonly string dbFile = Path.Combine(Application.StartupPath, "pathology.mdb");
        private bool SpaceOk;
        /// <summary>
        /// Shared by every method here; it is left open after a query until the next mdiConn or a
        /// successful getCheckKey closes it.
        /// </summary>
        public OleDbConnection conn = new OleDbConnection();

        /// <summary>
        /// Any failure to close or open the connection is caught here: a frmRestore is constructed
        /// and the application is told to exit.
        /// </summary>
        public void mdiConn()
        {
            try
            {
                // Closing first means each call reopens the connection, so the state check below
                // normally passes.
                this.mdiClose();
                if ((this.conn.State == ConnectionState.Broken) || (this.conn.State == ConnectionState.Closed))
                {
                    // The connection string is rebuilt on every call and points at the startup
                    // folder, the same file as dbFile.
                    this.conn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + @"\pathology.mdb;Persist Security Info=True;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                    this.conn.Open();
                }
            }
            catch (Exception)
            {
                new frmRestore();
                Application.Exit();
            }
        }

        private void mdiOpen()
        {
            try
            {
                if ((this.conn.State == ConnectionState.Broken) || (this.conn.State == ConnectionState.Closed))
                {
                    this.conn.Open();
                }
            }
            catch (Exception)
            {
                // The original exception is replaced by a generic one, so the underlying cause is
                // not kept.
                throw new Exception("Error In Mdi Connection:Unable to open Connection.");
            }
        }

        public void mdiClose()
        {
            try
            {
                if (this.conn.State == ConnectionState.Open)
                {
                    this.conn.Close();
                }
            }
            catch (Exception)
            {
                throw new Exception("Error In Mdi Connection:Unable to Close Connection.");
            }
        }

        /// <summary>
        /// stype "O" lists accounts, "S" staff and "T" students; for students, clsCode "B" returns
        /// every student, and any other value filters on sm_clm_code. An unknown stype returns an
        /// empty table.
        /// </summary>
        public DataTable getStaffStudentOther(string stype, string clsCode)
        {
            DataTable dt = new DataTable();
            string sqlStr = "";
            switch (stype)
            {
                case "O":
                    sqlStr = "select am_code as CODE,am_description as SNAME from account_master order by am_description asc";
                    return this.getDataTable(sqlStr);

                case "S":
                    sqlStr = "select sfm_code as CODE,sfm_first_name+' '+sfm_last_name as SNAME from staff_master order by sfm_first_name asc";
                    return this.getDataTable(sqlStr);

                case "T":
                    if (clsCode == "B")
                    {
                        sqlStr = "select sm_code as CODE,sm_first_name+' '+sm_last_name as SNAME from student_master order by sm_first_name asc";
                        return this.getDataTable(sqlStr);
                    }
                    sqlStr = "select sm_code as CODE,sm_first_name+' '+sm_last_name as SNAME from student_master where sm_clm_code=? order by sm_first_name asc";
                    return this.getDataTable(sqlStr, clsCode);
            }
            return dt;
        }

        /// <summary>
        /// Returns a filled table, or an empty one after showing the error.
        /// </summary>
        public DataTable getDataTable(string sqlStr)
        {
            DataTable dt = new DataTable();
            try
            {
                this.mdiConn();
                new OleDbDataAdapter(sqlStr, this.conn).Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return dt;
        }

        private DataTable getDataTable(string sqlStr, string paramValue)
        {
            DataTable dt = new DataTable();
            try
            {
                this.mdiConn();
                OleDbDataAdapter adapter = new OleDbDataAdapter(sqlStr, this.conn);
                // The single positional "?" placeholder is bound to paramValue, and null is sent
                // as an empty string.
                adapter.SelectCommand.Parameters.AddWithValue("?", paramValue ?? string.Empty);
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Failures are only shown, not reported back, so callers cannot tell whether the statement
        /// ran.
        /// </summary>
        public void getNonExecuteQuery(string sqlStr)
        {
            try
            {
                this.mdiConn();
                new OleDbCommand(sqlStr, this.conn).ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Builds the next key as typeId + four-digit year + two-digit month + five-digit serial,
        /// with the serial continued from the current maximum in fieldName.
        /// </summary>
        public string getCodeGen(string tableName, string typeId, string fieldName)
        {
            string retValue = "";
            try
            {
                DataTable dt = this.getDataTable("select max(" + fieldName + ") as keyF from " + tableName);
                DateTime today = DateTime.Now.Date;
                string month = string.Format("{0:00}", today.Month);
                string year = Convert.ToString(today.Year);
                string prefix = typeId + year + month;
                long serialNo = 0L;
                long maxKey = 0L;
                // An empty table, or a table whose max is null, starts the sequence at 00001.
                if ((dt.Rows.Count == 0) || (dt.Rows[0]["keyF"] == DBNull.Value))
                {
                    return (prefix + "00001");
                }
                // A max query gives at most one row, so this loop normally runs once.
                for (int i = 0; i <= (dt.Rows.Count - 1); i++)
                {
                    string key = dt.Rows[i]["keyF"].ToString();
                    // Reading from index 8 assumes a two-character type id followed by year and
                    // month; the serial then carries on from the stored key even if that key's
                    // month differs from today's.
                    string lastSerial = key.Substring(8);
                    long nextKey = Convert.ToInt64(key.Substring(2)) + 1L;
                    if (nextKey > maxKey)
                    {
                        maxKey = nextKey;
                        serialNo = Convert.ToInt64(lastSerial) + 1;
                    }
                }
                // Zero-pads to five digits, so a stored serial of 42 becomes 43 and is returned as
                // prefix + "00043"; a serial of 100000 or more leaves the result empty.
                if (serialNo < 10L)
                {
                    return (prefix + "0000" + serialNo);
                }
                if ((serialNo >= 10L) && (serialNo < 100L))
                {
                    return (prefix + "000" + serialNo);
                }
                if ((serialNo >= 100L) && (serialNo < 1000L))
                {
                    return (prefix + "00" + serialNo);
                }
                if ((serialNo >= 1000L) && (serialNo < 10000L))
                {
                    return (prefix + "0" + serialNo);
                }
                if ((serialNo >= 10000L) && (serialNo < 100000L))
                {
                    retValue = prefix + serialNo;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
            return retValue;
        }

        /// <summary>
        /// True when at least one row has keyField equal to keyValue; any error gives false.
        /// </summary>
        public bool getCheckKeyValueExist(string tableName, string keyField, string keyValue)
        {
            try
            {
                return (this.getDataTable("select * from " + tableName + " where " + keyField + "=?", keyValue).Rows.Count > 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return false;
        }

        public string getReturnValue(string tableName, string retField, string keyField, string keyValue)
        {
            string retValue = "";
            try
            {
                DataTable dt = this.getDataTable("select " + retField + " from " + tableName + " where " + keyField + "=?", keyValue);
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0][0].ToString();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
            return retValue;
        }

        /// <summary>
        /// Unlike the string overload, the integer is written into the SQL text rather than bound
        /// as a parameter.
        /// </summary>
        public string getReturnValue(string tableName, string retField, string keyField, int keyValue)
        {
            string retValue = "";
            try
            {
                DataTable dt = this.getDataTable("select " + retField + " from " + tableName + " where " + keyField + "=" + keyValue);
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0][0].ToString();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
            return retValue;
        }

        /// <summary>
        /// Looks up the display name for a code, using the same type letters as
        /// getStaffStudentOther; no match or an unknown type gives "".
        /// </summary>
        public string getRetrPaidVou(string frmType, string frmCode)
        {
            string retValue = "";
            string sqlStr = "";
            DataTable dt = new DataTable();
            switch (frmType)
            {
                case "O":
                    sqlStr = "select * from account_master where am_code=?";
                    dt = this.getDataTable(sqlStr, frmCode);
                    return dt.Rows.Count > 0 ? dt.Rows[0]["am_description"].ToString() : retValue;

                case "S":
                    sqlStr = "select sfm_first_name+' '+sfm_last_name as SFNAME from staff_master where sfm_code=?";
                    dt = this.getDataTable(sqlStr, frmCode);
                    return dt.Rows.Count > 0 ? dt.Rows[0]["SFNAME"].ToString() : retValue;

                case "T":
                    sqlStr = "select sm_first_name+' '+sm_last_name as SFNAME from student_master where sm_code=?";
                    dt = this.getDataTable(sqlStr, frmCode);
                    return dt.Rows.Count > 0 ? dt.Rows[0]["SFNAME"].ToString() : retValue;
            }
            return retValue;
        }

        public byte[] ReadByteArrayFromFile(string fileName)
        {
            byte[] buff = null;
            // The whole file is read in one call, sized from FileInfo; a file over int.MaxValue
            // bytes makes Convert.ToInt32 throw.
            BinaryReader br = new BinaryReader(new FileStream(fileName, FileMode.Open, FileAccess.Read));
            long numBytes = new FileInfo(fileName).Length;
            buff = br.ReadBytes(Convert.ToInt32(numBytes));
            br.Close();
            return buff;
        }

        /// <summary>
        /// Moves the reader to its next row and decodes the first column's bytes as an image.
        /// </summary>
        public Image getReturnImag(OleDbDataReader reader)
        {
            reader.Read();
            return Image.FromStream(new MemoryStream((byte[])reader[0]));
        }

        /// <summary>
        /// Allows digits, the current culture's decimal and group separators, and backspace; space
        /// is allowed only when SpaceOk is true. Every other key is swallowed by setting Handled.
        /// </summary>
        public void setOnlyNumericType(KeyPressEventArgs e)
        {
            NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;
            string numberDecimalSeparator = numberFormatInfo.NumberDecimalSeparator;
            string numberGroupSeparator = numberFormatInfo.NumberGroupSeparator;
            string negativeSign = numberFormatInfo.NegativeSign;
            string keyInput = e.KeyChar.ToString();
            if (char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (keyInput.Equals(numberDecimalSeparator) || keyInput.Equals(numberGroupSeparator))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '\b')
            {
                e.Handled = false;
            }
            else if (this.SpaceOk && (e.KeyChar == ' '))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        public void getCalWorkingDay()
        {
        }

        /// <summary>
        /// Returns one unpadded "day/month/year" string per day, so mm = 4 gives 30 entries from
        /// "1/4/yy" to "30/4/yy".
        /// </summary>
        public string[] calWork(int yy, int mm)
        {
            string[] days = new string[DateTime.DaysInMonth(yy, mm)];
            for (int i = 1; i <= DateTime.DaysInMonth(yy, mm); i++)
            {
                days[i - 1] = i + "/" + mm + "/" + yy;
            }
            return days;
        }

        public bool checkFinancialDate(DateTime userDate)
        {
            // Jet needs #MM/dd/yyyy# date literals, so the date is formatted with the invariant
            // culture; BETWEEN includes both ends of the ss_frmy to ss_toy range.
            if (this.getDataTable("select * from system_setting where #" + userDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# between ss_frmy and ss_toy").Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Compares ss_sc in the first system_setting row with the encoded value of
        /// returnBIOSerialNo; only a match closes the connection and returns true.
        /// </summary>
        public bool getCheckKey()
        {
            DataTable dt = this.getDataTable("select * from system_setting");
            if (dt.Rows.Count > 0)
            {
                string str = dt.Rows[0]["ss_sc"].ToString();
                if (str == this.supPwd(this.returnBIOSerialNo().ToCharArray()))
                {
                    this.mdiClose();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shifts each character up by its index, so "ABC" becomes "ACE"; an empty array returns
        /// null.
        /// </summary>
        public string supPwd(char[] pwd)
        {
            string nArray = null;
            for (short i = 0; i <= (pwd.Length - 1); i = (short)(i + 1))
            {
                char ch = pwd[i];
                nArray = nArray + Convert.ToChar(Convert.ToInt32(ch) + i);
            }
            return nArray;
        }

        /// <summary>
        /// Takes the physical address of the first network interface that has one, as hex digits
        /// without separators, or "" if none does; getCheckKey then encodes "" to null, which never
        /// equals ss_sc.
        /// </summary>
        public string returnBIOSerialNo()
        {
            string mc = "";
            
            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {

                string macAddresses = networkInterface.GetPhysicalAddress().ToString();
                if (macAddresses != "")
                {
                    mc = macAddresses;
                    break;
                }
            }
            
            return mc;
        }

        /// <summary>
        /// True when userDate is on or after the fixed cut-off date built on the next line.
        /// </summary>
        public bool getCheckDateValid(DateTime userDate)
        {
            DateTime d = new DateTime(2011,12,31);
            if (userDate >= d)
            {
                return true;
            }
            return false;
        }
    }
}
