/*
 * A small always-on-top tool window with five stacked buttons that open the bill entry, result
 * entry, doctor signature and pending forms, or close the window. Each button, and its F4 to F7
 * key, opens a new instance every time, made a child of whatever MdiParent this toolbar has. A
 * left press on the window background hands the drag to Windows as if the title bar were grabbed,
 * so the window can be moved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TelmeNia
{
    public class frmToolBar : Form
    {
        /// <summary>
        /// The Win32 message for a mouse press in the non-client area, and the hit-test code for
        /// the caption; sent together they start a native window move.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        
        private bool isDrag = false;
        
        private ToolTip toolTip1;
        private Button btnDelivery;
        private Button btnDocSign;
        private Button btnResultEntry;
        private Button tbbNew;
        public Button btnClose;
        private System.ComponentModel.IContainer components = null;
    
        public frmToolBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ReleaseCapture comes first so the form gives up the mouse capture that the press gave
        /// it. Windows then carries out the caption drag itself.
        /// </summary>
        private void frmToolBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDrag = true;
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void tbbNew_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        /// <summary>
        /// If this toolbar has no MdiParent, null is assigned and the bill form opens as a separate
        /// top-level window; every click opens another copy.
        /// </summary>
        private void tbbNew_Click(object sender, EventArgs e)
        {
            frmBillEntry ofrmBillEntry = new frmBillEntry();
            ofrmBillEntry.MdiParent = this.MdiParent;
            ofrmBillEntry.Show();
        }
       
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnResultEntry_Click(object sender, EventArgs e)
        {
            frmResultEntry ofrmResultEntry = new frmResultEntry();
            ofrmResultEntry.MdiParent = this.MdiParent;
            ofrmResultEntry.Show();
        }

        private void btnDocSign_Click(object sender, EventArgs e)
        {
            frmDoctorSignat ofrmDoctorSignat = new frmDoctorSignat();
            ofrmDoctorSignat.MdiParent = this.MdiParent;
            ofrmDoctorSignat.Show();
        }

        private void btnDelivery_Click(object sender, EventArgs e)
        {
            frmPending ofrmPending = new frmPending();
            ofrmPending.MdiParent = this.MdiParent;
            ofrmPending.Show();
        }

        /// <summary>
        /// KeyPreview routes these keys here even when a button has focus. Each F-key repeats one
        /// button's click, and Escape repeats Close.
        /// </summary>
        private void frmToolBar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    frmBillEntry ofrmBillEntry = new frmBillEntry();
                    ofrmBillEntry.MdiParent = this.MdiParent;
                    ofrmBillEntry.Show();
                    break;
                case Keys.F5:
                    frmResultEntry ofrmResultEntry = new frmResultEntry();
                    ofrmResultEntry.MdiParent = this.MdiParent;
                    ofrmResultEntry.Show();

                    break;
                case Keys.F6:
                    frmDoctorSignat ofrmDoctorSignat = new frmDoctorSignat();
                    ofrmDoctorSignat.MdiParent = this.MdiParent;
                    ofrmDoctorSignat.Show();
                    break;
                case Keys.F7:
                    frmPending ofrmPending = new frmPending();
                    ofrmPending.MdiParent = this.MdiParent;
                    ofrmPending.Show();
                    break;
                case Keys.Escape:
                    this.Close();

                    break;
            }
        }

        private void frmToolBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDrag = false;
            }
        }

        private void frmToolBar_Load(object sender, EventArgs e)
        {
            // Sets the location to (5, 5) on every load, replacing whatever position the opener
            // chose.
            this.Location = new Point(5, 5);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the buttons in one column at x = 7, 71 pixels apart from y = 4 down to 288, each
        /// with a tooltip that names its shortcut. With no control box and TopMost set, the window
        /// stays above others and is dismissed only by Close or Escape.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmToolBar));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnDelivery = new System.Windows.Forms.Button();
            this.btnDocSign = new System.Windows.Forms.Button();
            this.btnResultEntry = new System.Windows.Forms.Button();
            this.tbbNew = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnDelivery
            // 
            this.btnDelivery.AutoSize = true;
            this.btnDelivery.BackColor = System.Drawing.Color.Transparent;
            this.btnDelivery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelivery.BackgroundImage")));
            this.btnDelivery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDelivery.FlatAppearance.BorderSize = 0;
            this.btnDelivery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDelivery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDelivery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelivery.Image = ((System.Drawing.Image)(resources.GetObject("btnDelivery.Image")));
            this.btnDelivery.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDelivery.Location = new System.Drawing.Point(7, 217);
            this.btnDelivery.Name = "btnDelivery";
            this.btnDelivery.Size = new System.Drawing.Size(65, 60);
            this.btnDelivery.TabIndex = 3;
            this.btnDelivery.Text = "Delive(F7)";
            this.btnDelivery.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnDelivery, "Report Delivery(F7)");
            this.btnDelivery.UseVisualStyleBackColor = false;
            this.btnDelivery.Click += new System.EventHandler(this.btnDelivery_Click);
            // 
            // btnDocSign
            // 
            this.btnDocSign.AutoSize = true;
            this.btnDocSign.BackColor = System.Drawing.Color.Transparent;
            this.btnDocSign.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDocSign.BackgroundImage")));
            this.btnDocSign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDocSign.FlatAppearance.BorderSize = 0;
            this.btnDocSign.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDocSign.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDocSign.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDocSign.Image = ((System.Drawing.Image)(resources.GetObject("btnDocSign.Image")));
            this.btnDocSign.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDocSign.Location = new System.Drawing.Point(7, 146);
            this.btnDocSign.Name = "btnDocSign";
            this.btnDocSign.Size = new System.Drawing.Size(65, 60);
            this.btnDocSign.TabIndex = 2;
            this.btnDocSign.Text = "Sign(F6)";
            this.btnDocSign.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnDocSign, "Doctor Signature(F6)");
            this.btnDocSign.UseVisualStyleBackColor = false;
            this.btnDocSign.Click += new System.EventHandler(this.btnDocSign_Click);
            // 
            // btnResultEntry
            // 
            this.btnResultEntry.AutoSize = true;
            this.btnResultEntry.BackColor = System.Drawing.Color.Transparent;
            this.btnResultEntry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnResultEntry.BackgroundImage")));
            this.btnResultEntry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnResultEntry.FlatAppearance.BorderSize = 0;
            this.btnResultEntry.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnResultEntry.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnResultEntry.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnResultEntry.Image = ((System.Drawing.Image)(resources.GetObject("btnResultEntry.Image")));
            this.btnResultEntry.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnResultEntry.Location = new System.Drawing.Point(7, 75);
            this.btnResultEntry.Name = "btnResultEntry";
            this.btnResultEntry.Size = new System.Drawing.Size(65, 60);
            this.btnResultEntry.TabIndex = 1;
            this.btnResultEntry.Text = "Result(F5)";
            this.btnResultEntry.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnResultEntry, "Result Entry(F5)");
            this.btnResultEntry.UseVisualStyleBackColor = false;
            this.btnResultEntry.Click += new System.EventHandler(this.btnResultEntry_Click);
            // 
            // tbbNew
            // 
            this.tbbNew.AutoSize = true;
            this.tbbNew.BackColor = System.Drawing.Color.Transparent;
            this.tbbNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbbNew.BackgroundImage")));
            this.tbbNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tbbNew.FlatAppearance.BorderSize = 0;
            this.tbbNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.tbbNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.tbbNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.tbbNew.Image = ((System.Drawing.Image)(resources.GetObject("tbbNew.Image")));
            this.tbbNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbbNew.Location = new System.Drawing.Point(7, 4);
            this.tbbNew.Name = "tbbNew";
            this.tbbNew.Size = new System.Drawing.Size(65, 60);
            this.tbbNew.TabIndex = 0;
            this.tbbNew.Text = "Bill(F4)";
            this.tbbNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.tbbNew, "Bill Entry(F4)");
            this.tbbNew.UseVisualStyleBackColor = false;
            this.tbbNew.Click += new System.EventHandler(this.tbbNew_Click);
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = true;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(7, 288);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(65, 60);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnClose, "Close");
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmToolBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TelmeNia.Properties.Resources.bluedark3;
            this.ClientSize = new System.Drawing.Size(79, 353);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelivery);
            this.Controls.Add(this.btnDocSign);
            this.Controls.Add(this.btnResultEntry);
            this.Controls.Add(this.tbbNew);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmToolBar";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmToolBar_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmToolBar_MouseUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmToolBar_MouseDown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmToolBar_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
