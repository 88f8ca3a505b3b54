using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    partial class C1FlexGridRowDetail
    {
        private IContainer components = null;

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
            this.C1FlexGrid = new C1FlexGrid("c1v01RUNTIME_KEY_PLACEHOLDER");
            ((ISupportInitialize)this.C1FlexGrid).BeginInit();
            this.SuspendLayout();
            // 
            // C1FlexGrid
            // 
            this.C1FlexGrid.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.C1FlexGrid.Dock = DockStyle.Fill;
            this.C1FlexGrid.Location = new Point(0, 0);
            this.C1FlexGrid.Name = "C1FlexGrid";
            this.C1FlexGrid.Size = new Size(240, 150);
            this.C1FlexGrid.TabIndex = 0;
            // 
            // C1FlexGridRowDetail
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.C1FlexGrid);
            this.Name = "C1FlexGridRowDetail";
            this.Size = new Size(240, 150);
            ((ISupportInitialize)this.C1FlexGrid).EndInit();
            this.ResumeLayout(false);
        }
    }
}
