namespace TelmeNia
{
    partial class frmFeesCollectionRpt
    {
        private global::System.ComponentModel.IContainer components = null;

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
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmFeesCollectionRpt));
            this.statusStrip1 = new global::System.Windows.Forms.StatusStrip();
            this.frmDate = new global::System.Windows.Forms.DateTimePicker();
            this.toDate = new global::System.Windows.Forms.DateTimePicker();
            this.label1 = new global::System.Windows.Forms.Label();
            this.label2 = new global::System.Windows.Forms.Label();
            this.button1 = new global::System.Windows.Forms.Button();

            this.printDoc = new global::System.Drawing.Printing.PrintDocument();
            this.printPrev = new global::System.Windows.Forms.PrintPreviewDialog();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = global::System.Drawing.Color.Transparent;
            this.statusStrip1.Location = new global::System.Drawing.Point(0, 95);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new global::System.Drawing.Size(371, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // frmDate
            // 
            this.frmDate.CustomFormat = "dd/MM/yyyy";
            this.frmDate.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frmDate.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.frmDate.Location = new global::System.Drawing.Point(64, 42);
            this.frmDate.Name = "frmDate";
            this.frmDate.Size = new global::System.Drawing.Size(101, 22);
            this.frmDate.TabIndex = 0;
            // 
            // toDate
            // 
            this.toDate.CustomFormat = "dd/MM/yyyy";
            this.toDate.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toDate.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.toDate.Location = new global::System.Drawing.Point(202, 42);
            this.toDate.Name = "toDate";
            this.toDate.Size = new global::System.Drawing.Size(101, 22);
            this.toDate.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = global::System.Drawing.Color.Transparent;
            this.label1.Font = new global::System.Drawing.Font("Verdana", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = global::System.Drawing.Color.Black;
            this.label1.Location = new global::System.Drawing.Point(12, 45);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(46, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "From";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = global::System.Drawing.Color.Transparent;
            this.label2.Font = new global::System.Drawing.Font("Verdana", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = global::System.Drawing.Color.Black;
            this.label2.Location = new global::System.Drawing.Point(171, 45);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(25, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "To";
            // 
            // button1
            // 
            this.button1.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Font = new global::System.Drawing.Font("Verdana", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new global::System.Drawing.Point(311, 42);
            this.button1.Name = "button1";
            this.button1.Size = new global::System.Drawing.Size(51, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Ok";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new global::System.EventHandler(this.button1_Click);
            // 
            // printDoc
            // 
            this.printDoc.PrintPage += new global::System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
            // 
            // printPrev
            // 
            this.printPrev.AutoScrollMargin = new global::System.Drawing.Size(0, 0);
            this.printPrev.AutoScrollMinSize = new global::System.Drawing.Size(0, 0);
            this.printPrev.ClientSize = new global::System.Drawing.Size(400, 300);
            this.printPrev.Document = this.printDoc;
            this.printPrev.Enabled = true;
            this.printPrev.Icon = ((global::System.Drawing.Icon)(resources.GetObject("printPrev.Icon")));
            this.printPrev.Name = "printPrev";
            this.printPrev.ShowIcon = false;
            this.printPrev.Visible = false;
            // 
            // frmFeesCollectionRpt
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new global::System.Drawing.Size(371, 117);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toDate);
            this.Controls.Add(this.frmDate);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFeesCollectionRpt";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bill Collection";
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.frmFeesCollectionRpt_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private global::System.Windows.Forms.StatusStrip statusStrip1;
        private global::System.Windows.Forms.DateTimePicker frmDate;
        private global::System.Windows.Forms.DateTimePicker toDate;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.Button button1;
        private global::System.Drawing.Printing.PrintDocument printDoc;
        private global::System.Windows.Forms.PrintPreviewDialog printPrev;
    }
}
