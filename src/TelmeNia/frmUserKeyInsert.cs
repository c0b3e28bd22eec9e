/*
 * A Windows Forms dialog shows a code derived from a machine serial and takes a serial number, a
 * company and a name to activate the program. On load, the string returned by
 * u.returnBIOSerialNo() is wrapped in fixed text and passed through setStrEncKey, a character
 * substitution, into the read-only top box. On submit, the name is checked, the first six
 * characters of the entered serial are dropped, getStrDecKey reverses the substitution, and the
 * result goes through u.supPwd before being written with the company and name to row 1 of
 * system_setting. u.getCheckKey then decides whether this dialog closes and the splash and main
 * forms open, or the user is asked again. Closing the dialog calls u.mdiClose.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

namespace TelmeNia
{
    public class frmUserKeyInsert : Form
    {
        private TextBox txtEncSlno;
        private TextBox txtCDKey;
        private Button btnSubmit;
        private Label label3;
        private Button button3;
        private Label label1;
        private TextBox txtComapny;
        private TextBox txtName;
        private Label label2;
        private Label label4;
        /// <summary>
        /// Holds designer components and is disposed in Dispose; stays null unless the designer
        /// adds any.
        /// </summary>
        private IContainer components = null;

        private ArrayList hdCollection = new ArrayList();
        /// <summary>
        /// One instance per dialog, shared by the load, submit and closing handlers, so all their
        /// calls go to the same object.
        /// </summary>
        private mdiConnection u = new mdiConnection();
        private ManagementObjectSearcher searcher;

        public frmUserKeyInsert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Frees the designer container only on an explicit dispose, then lets Form release the
        /// controls and window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out four labelled fields and two buttons. TabIndex runs from the sent key box (0)
        /// through serial, company and name (1 to 3) to Submit (4) and Close (5), which is the
        /// order the Enter key walks in frmUserKeyInsert_KeyDown. ControlBox is off, so the window
        /// has no title-bar close button. KeyPreview lets the form see key presses before the
        /// focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmUserKeyInsert));
            this.txtEncSlno = new TextBox();
            this.txtCDKey = new TextBox();
            this.btnSubmit = new Button();
            this.label3 = new Label();
            this.button3 = new Button();
            this.label1 = new Label();
            this.txtComapny = new TextBox();
            this.txtName = new TextBox();
            this.label2 = new Label();
            this.label4 = new Label();
            this.SuspendLayout();
            // 
            // txtEncSlno
            // 
            this.txtEncSlno.BorderStyle = BorderStyle.FixedSingle;
            this.txtEncSlno.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtEncSlno.Location = new Point(86, 15);
            this.txtEncSlno.Name = "txtEncSlno";
            this.txtEncSlno.ReadOnly = true;
            this.txtEncSlno.Size = new Size(250, 23);
            this.txtEncSlno.TabIndex = 0;
            // 
            // txtCDKey
            // 
            this.txtCDKey.BorderStyle = BorderStyle.FixedSingle;
            this.txtCDKey.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCDKey.Location = new Point(86, 42);
            this.txtCDKey.Name = "txtCDKey";
            this.txtCDKey.Size = new Size(250, 23);
            this.txtCDKey.TabIndex = 1;
            // 
            // btnSubmit
            // 
            this.btnSubmit.BackgroundImage = ((Image)(resources.GetObject("btnSubmit.BackgroundImage")));
            this.btnSubmit.BackgroundImageLayout = ImageLayout.Center;
            this.btnSubmit.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSubmit.Location = new Point(87, 123);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(75, 23);
            this.btnSubmit.TabIndex = 4;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(5, 17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(68, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "Sent Key";
            // 
            // button3
            // 
            this.button3.BackgroundImage = ((Image)(resources.GetObject("button3.BackgroundImage")));
            this.button3.BackgroundImageLayout = ImageLayout.Center;
            this.button3.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new Point(232, 123);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 23);
            this.button3.TabIndex = 5;
            this.button3.Text = "Close";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(5, 46);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "Serial No.*";
            // 
            // txtComapny
            // 
            this.txtComapny.BorderStyle = BorderStyle.FixedSingle;
            this.txtComapny.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtComapny.Location = new Point(86, 69);
            this.txtComapny.Name = "txtComapny";
            this.txtComapny.Size = new Size(250, 23);
            this.txtComapny.TabIndex = 2;
            // 
            // txtName
            // 
            this.txtName.BorderStyle = BorderStyle.FixedSingle;
            this.txtName.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new Point(86, 96);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(250, 23);
            this.txtName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(5, 97);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 16);
            this.label2.TabIndex = 13;
            this.label2.Text = "Name*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(5, 72);
            this.label4.Name = "label4";
            this.label4.Size = new Size(68, 16);
            this.label4.TabIndex = 14;
            this.label4.Text = "Company";
            // 
            // frmUserKeyInsert
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(360, 177);
            this.ControlBox = false;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtComapny);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.txtCDKey);
            this.Controls.Add(this.txtEncSlno);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmUserKeyInsert";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Confirm Software Serial No.";
            this.Load += new EventHandler(this.frmSystemManagement_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmUserKeyInsert_FormClosing);
            this.KeyDown += new KeyEventHandler(this.frmUserKeyInsert_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The read-only box is filled as soon as the form loads, before the user can type.
        /// </summary>
        private void frmSystemManagement_Load(object sender, EventArgs e)
        {
            getHDDSLno();
        }

        /// <summary>
        /// Any exception from the serial lookup or the encoding lands in the catch, which shows a
        /// message and exits the application instead of leaving the dialog open with an empty code.
        /// </summary>
        private void getHDDSLno()
        {
            try
            {
                // The fixed prefix and suffix are encoded along with the serial. For a serial of
                // "12", "xYz12AbC" becomes "hGf" + "Ed" + "874" = "hGfEd874".
                String HDDSNo = "xYz" + u.returnBIOSerialNo() + "AbC";
                txtEncSlno.Text = setStrEncKey(HDDSNo.ToCharArray());
            }
            catch (Exception err)
            {
                MessageBox.Show("This Software Run Only On Windows-XP", "Information", MessageBoxButtons.OK);
                // Application.Exit raises FormClosing on open forms, so u.mdiClose still runs on
                // this path.
                Application.Exit();
            }
        }

        private void getDcHDDSno()
        {
            String str = getStrDecKey("I2-Fd8ebYY0".ToCharArray());
        }

        /// <summary>
        /// Builds the output one character at a time through a fixed table. The table maps a to E,
        /// alternating case, onto the digits 9 down to 0, maps f to z onto z down to f with case
        /// kept, maps the digits 0 to 9 onto e, E, d, D, c, C, b, B, a, A, and maps ':' to '#'. Any
        /// other character, and also p and P, comes out unchanged, so the output has the same
        /// length as the input. An empty array returns "".
        /// </summary>
        private String setStrEncKey(char[] hddso)
        {
            String retStr = "";
            char c = 'c';
            foreach (char alpharbet in (hddso))
            {
                switch (alpharbet)
                {
                    // The first ten letter cases pair each lower and upper case letter with
                    // consecutive descending digits, so 'a' gives '9' and 'A' gives '8'.
                    case 'a':
                        c = '9';
                        break;
                    case 'A':
                        c = '8';
                        break;
                    case 'b':
                        c = '7';
                        break;
                    case 'B':
                        c = '6';
                        break;
                    case 'c':
                        c = '5';
                        break;
                    case 'C':
                        c = '4';
                        break;
                    case 'd':
                        c = '3';
                        break;
                    case 'D':
                        c = '2';
                        break;
                    case 'e':
                        c = '1';
                        break;
                    case 'E':
                        c = '0';
                        break;
                    // From f onward the letters are mirrored within f to z, so f and z swap, g and
                    // y swap, and so on, with case kept.
                    case 'f':
                        c = 'z';
                        break;
                    case 'F':
                        c = 'Z';
                        break;
                    case 'g':
                        c = 'y';
                        break;
                    case 'G':
                        c = 'Y';
                        break;
                    case 'h':
                        c = 'x';
                        break;
                    case 'H':
                        c = 'X';
                        break;
                    case 'i':
                        c = 'w';
                        break;
                    case 'I':
                        c = 'W';
                        break;
                    case 'j':
                        c = 'v';
                        break;
                    case 'J':
                        c = 'V';
                        break;
                    case 'k':
                        c = 'u';
                        break;
                    case 'K':
                        c = 'U';
                        break;
                    case 'l':
                        c = 't';
                        break;
                    case 'L':
                        c = 'T';
                        break;
                    case 'm':
                        c = 's';
                        break;
                    case 'M':
                        c = 'S';
                        break;
                    case 'n':
                        c = 'r';
                        break;
                    case 'N':
                        c = 'R';
                        break;
                    case 'o':
                        c = 'q';
                        break;
                    case 'O':
                        c = 'Q';
                        break;
                    // p sits at the middle of the f to z range, so the mirror leaves it unchanged.
                    case 'p':
                        c = 'p';
                        break;
                    case 'P':
                        c = 'P';
                        break;
                    case 'q':
                        c = 'o';
                        break;
                    case 'Q':
                        c = 'O';
                        break;
                    case 'r':
                        c = 'n';
                        break;
                    case 'R':
                        c = 'N';
                        break;
                    case 's':
                        c = 'm';
                        break;
                    case 'S':
                        c = 'M';
                        break;
                    case 't':
                        c = 'l';
                        break;
                    case 'T':
                        c = 'L';
                        break;
                    case 'u':
                        c = 'k';
                        break;
                    case 'U':
                        c = 'K';
                        break;
                    case 'v':
                        c = 'j';
                        break;
                    case 'V':
                        c = 'J';
                        break;
                    case 'w':
                        c = 'i';
                        break;
                    case 'W':
                        c = 'I';
                        break;
                    case 'x':
                        c = 'h';
                        break;
                    case 'X':
                        c = 'H';
                        break;
                    case 'y':
                        c = 'g';
                        break;
                    case 'Y':
                        c = 'G';
                        break;
                    case 'z':
                        c = 'f';
                        break;
                    case 'Z':
                        c = 'F';
                        break;
                    // Digits go back to the letters a to e: even digits become lower case and odd
                    // digits upper case, so '0' gives 'e' and '9' gives 'A'.
                    case '0':
                        c = 'e';
                        break;
                    case '1':
                        c = 'E';
                        break;
                    case '2':
                        c = 'd';
                        break;
                    case '3':
                        c = 'D';
                        break;
                    case '4':
                        c = 'c';
                        break;
                    case '5':
                        c = 'C';
                        break;
                    case '6':
                        c = 'b';
                        break;
                    case '7':
                        c = 'B';
                        break;
                    case '8':
                        c = 'a';
                        break;
                    case '9':
                        c = 'A';
                        break;
               case ':':
                        c = '#';
                        break;
                    // Characters outside the table, such as '-' or spaces, pass through untouched.
                    default:
                        c = alpharbet;
                        break;
                }
                // Each step builds a new string, so the cost grows with the square of the input
                // length; the inputs here are short serials.
                retStr = retStr + c;
            }
            return retStr;
        }

        /// <summary>
        /// Inverse of setStrEncKey, case by case: each mapping there is reversed here ('9' back to
        /// 'a', 'e' back to '0', '#' back to ':'). A '#' that was already in the text before
        /// encoding passed through setStrEncKey unchanged, so it comes back here as ':'.
        /// </summary>
        private String getStrDecKey(char[] enhddslno)
        {
            String retStr = "";
            char c = 'c';
            foreach (char enalpha in (enhddslno))
            {
                switch (enalpha)
                {
                    case '9':
                        c = 'a';
                        break;
                    case '8':
                        c = 'A';
                        break;
                    case '7':
                        c = 'b';
                        break;
                    case '6':
                        c = 'B';
                        break;
                    case '5':
                        c = 'c';
                        break;
                    case '4':
                        c = 'C';
                        break;
                    case '3':
                        c = 'd';
                        break;
                    case '2':
                        c = 'D';
                        break;
                    case '1':
                        c = 'e';
                        break;
                    case '0':
                        c = 'E';
                        break;
                    case 'z':
                        c = 'f';
                        break;
                    case 'Z':
                        c = 'F';
                        break;
                    case 'y':
                        c = 'g';
                        break;
                    case 'Y':
                        c = 'G';
                        break;
                    case 'x':
                        c = 'h';
                        break;
                    case 'X':
                        c = 'H';
                        break;
                    case 'w':
                        c = 'i';
                        break;
                    case 'W':
                        c = 'I';
                        break;
                    case 'v':
                        c = 'j';
                        break;
                    case 'V':
                        c = 'J';
                        break;
                    case 'u':
                        c = 'k';
                        break;
                    case 'U':
                        c = 'K';
                        break;
                    case 't':
                        c = 'l';
                        break;
                    case 'T':
                        c = 'L';
                        break;
                    case 's':
                        c = 'm';
                        break;
                    case 'S':
                        c = 'M';
                        break;
                    case 'r':
                        c = 'n';
                        break;
                    case 'R':
                        c = 'N';
                        break;
                    case 'q':
                        c = 'o';
                        break;
                    case 'Q':
                        c = 'O';
                        break;
                    case 'p':
                        c = 'p';
                        break;
                    case 'P':
                        c = 'P';
                        break;
                    case 'o':
                        c = 'q';
                        break;
                    case 'O':
                        c = 'Q';
                        break;
                    case 'n':
                        c = 'r';
                        break;
                    case 'N':
                        c = 'R';
                        break;
                    case 'm':
                        c = 's';
                        break;
                    case 'M':
                        c = 'S';
                        break;
                    case 'l':
                        c = 't';
                        break;
                    case 'L':
                        c = 'T';
                        break;
                    case 'k':
                        c = 'u';
                        break;
                    case 'K':
                        c = 'U';
                        break;
                    case 'j':
                        c = 'v';
                        break;
                    case 'J':
                        c = 'V';
                        break;
                    case 'i':
                        c = 'w';
                        break;
                    case 'I':
                        c = 'W';
                        break;
                    case 'h':
                        c = 'x';
                        break;
                    case 'H':
                        c = 'X';
                        break;
                    case 'g':
                        c = 'y';
                        break;
                    case 'G':
                        c = 'Y';
                        break;
                    case 'f':
                        c = 'z';
                        break;
                    case 'F':
                        c = 'Z';
                        break;
                    case 'e':
                        c = '0';
                        break;
                    case 'E':
                        c = '1';
                        break;
                    case 'd':
                        c = '2';
                        break;
                    case 'D':
                        c = '3';
                        break;
                    case 'c':
                        c = '4';
                        break;
                    case 'C':
                        c = '5';
                        break;
                    case 'b':
                        c = '6';
                        break;
                    case 'B':
                        c = '7';
                        break;
                    case 'a':
                        c = '8';
                        break;
                    case 'A':
                        c = '9';
                        break;
                        // Reverses the ':' to '#' swap made during encoding.
                        case '#':
                        c = ':';
                        break;
                    // Unmapped characters are copied as they are, matching the default branch of
                    // the encoder.
                    default:
                        c = enalpha;
                        break;
                }
                retStr = retStr + c;
            }
            return retStr;
        }

        /// <summary>
        /// Runs the checks in order: name present, then serial longer than six characters after
        /// trimming, and only then writes and verifies the key.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {

            if (checkValidFld())
            {
                // The length check needs at least seven characters, so Substring(6, ...) below
                // always keeps at least one character.
                if (txtCDKey.Text != "" && txtCDKey.Text.Trim().Length > 6)
                {
                    String demoKey = txtCDKey.Text.Trim();
                    // Drops the first six characters. For "ABCDEF5x", the length is 8, so "5x" is
                    // kept, and decoding gives '5' to 'c' and 'x' to 'h', which is "ch".
                    demoKey = demoKey.Substring(6, demoKey.Trim().Length - 6);
                    String str = getStrDecKey(demoKey.ToCharArray());
                    demoKey = u.supPwd(str.ToCharArray());
                    // The key, company and name are all written to row 1 before any check.
                    // Doubling single quotes keeps a name such as O'Neil inside its SQL literal. A
                    // wrong serial still leaves its values in the row.
                    u.getNonExecuteQuery("update system_setting set ss_sc='" + demoKey.Replace("'", "''") + "',ss_company='" + txtComapny.Text.Replace("'", "''") + "',ss_name='" + txtName.Text.Replace("'", "''") + "' where ss_id=1");
                    // The outcome depends only on what u.getCheckKey returns after the update, not
                    // on a comparison made here.
                    if (u.getCheckKey())
                    {
                        // The handler keeps running after Close and Dispose, so the splash and
                        // main forms are opened from this method while this dialog is already
                        // gone. Closing here also fires FormClosing, which calls u.mdiClose before
                        // the splash appears.
                        this.Close();
                        this.Dispose();
                        frmSplash frmspash = new frmSplash();
                        // The main form opens only when the splash dialog returns OK. Any other
                        // result ends this handler with no form shown.
                        if (frmspash.ShowDialog() == DialogResult.OK)
                        {
                            frmMdiForm frm40 = new frmMdiForm();
                            frm40.ShowDialog();

                        }
                      
                    }
                    else
                    {
                        // Focus goes back to the serial box so the user can retype. Company and
                        // name stay as entered.
                        MessageBox.Show("Please Enter Currect Serial No.", "Wrong Serial No.", MessageBoxButtons.OK);
                        txtCDKey.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("Please Enter Serial No", "Serial No.", MessageBoxButtons.OK);
                    txtCDKey.Focus();
                }
            }

        }

        /// <summary>
        /// Exits the whole application, not just this dialog. FormClosing still runs, and with it
        /// u.mdiClose.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Runs on every close of this form, whether from Escape, a successful submit or
        /// Application.Exit.
        /// </summary>
        private void frmUserKeyInsert_FormClosing(object sender, FormClosingEventArgs e)
        {
            u.mdiClose();
        }

        /// <summary>
        /// Queries WMI Win32_Processor and returns the ProcessorId of the first instance listed. It
        /// returns an empty string when there are no instances. If a ProcessorId value is null,
        /// ToString throws.
        /// </summary>
        public string GetCPUId()
        {
            string cpuInfo = string.Empty;
            ManagementClass mgt = new ManagementClass("Win32_Processor");
            ManagementObjectCollection moc = mgt.GetInstances();

            foreach (ManagementObject mo in moc)
            {
                // Once a non-empty id is stored, later processors are skipped. An empty id lets
                // the next instance overwrite it.
                if (cpuInfo == string.Empty)
                {
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                }
            }
            return cpuInfo;
        }

        /// <summary>
        /// Relies on KeyPreview being set in InitializeComponent; without it, the focused text box
        /// would get these keys and this handler would not run.
        /// </summary>
        private void frmUserKeyInsert_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Enter moves focus to the next control in TabIndex order instead of
                    // submitting, so users can fill the fields top to bottom with Enter.
                    SendKeys.Send("{TAB}");
                    break;
                case Keys.Escape:
                    // Escape closes the form, which triggers the FormClosing handler and its
                    // u.mdiClose call.
                    this.Close();
                    break;
            }
        }
        /// <summary>
        /// Only the name is required. The company may be left empty, and the serial is checked by
        /// the caller.
        /// </summary>
        private Boolean checkValidFld()
        {
            // A name of only spaces passes, because the text is compared without trimming.
            if (txtName.Text == "")
            {
                MessageBox.Show("Please Enter Name", "Inform", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtName.Focus();
                return false;
            }
           
            return true;
        }
    }
}
