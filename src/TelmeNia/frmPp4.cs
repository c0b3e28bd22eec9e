/*
 * Lookup dialog that fills a grid from the query text in GlobalStaicClass.sqlString when it loads.
 * Double-click or Enter copies the first two cells of the current row into the hidden public text
 * boxes txtCode and txtType, then closes; those boxes are the form's only output. Escape closes
 * and leaves them unchanged. Every close, whichever way, runs u.mdiClose.
 */
using System;
using System.Windows.Forms;

namespace TelmeNia
{
    public class frmPp4 : Form
    {
        private DataGridView grdView;
        public TextBox txtType;
        public TextBox txtCode;

        mdiConnection u = new mdiConnection();
        private System.ComponentModel.IContainer components = null;

        public frmPp4()
        {
            InitializeComponent();
        }

        private void frmPp4_Load(object sender, EventArgs e)
        {
            // pickRow reads the cells by position, so the query must return the code first and the
            // type second.
            grdView.DataSource = u.getDataTable(GlobalStaicClass.sqlString);
            grdView.Focus();
        }

        private void pickRow()
        {
            // CurrentRow is null when the query returned no rows; the form still closes, leaving
            // both boxes unchanged.
            if (grdView.CurrentRow != null)
            {
                int i = grdView.CurrentRow.Index;
                txtCode.Text = grdView.Rows[i].Cells[0].Value.ToString();
                txtType.Text = grdView.Rows[i].Cells[1].Value.ToString();
            }
            this.Close();
        }

        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            pickRow();
        }

        private void frmPp4_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Marks Enter as handled so the grid does not also act on it and move the
                    // current row down.
                    e.Handled = true;
                    pickRow();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        private void frmPp4_FormClosing(object sender, FormClosingEventArgs e)
        {
            u.mdiClose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grdView = new System.Windows.Forms.DataGridView();
            this.txtType = new System.Windows.Forms.TextBox();
            this.txtCode = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // grdView
            // 
            this.grdView.AllowUserToAddRows = false;
            this.grdView.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.grdView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdView.GridColor = System.Drawing.Color.Black;
            this.grdView.Name = "grdView";
            this.grdView.ReadOnly = true;
            this.grdView.RowHeadersVisible = false;
            this.grdView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdView.TabIndex = 0;
            this.grdView.DoubleClick += new System.EventHandler(this.grdView_DoubleClick);
            // 
            // txtType
            // 
            this.txtType.Name = "txtType";
            this.txtType.Visible = false;
            // 
            // txtCode
            // 
            this.txtCode.Name = "txtCode";
            this.txtCode.Visible = false;
            // 
            // frmPp4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.txtType);
            this.Controls.Add(this.grdView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPp4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search";
            this.Load += new System.EventHandler(this.frmPp4_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPp4_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPp4_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
