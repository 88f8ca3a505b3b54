using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    partial class C1InputPanelRowDetail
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
            this.C1InputPanel = new C1.Win.C1InputPanel.C1InputPanel("c1v01RUNTIME_KEY_PLACEHOLDER");
            ((ISupportInitialize)this.C1InputPanel).BeginInit();
            this.SuspendLayout();
            // 
            // C1InputPanel
            // 
            this.C1InputPanel.AutoSizeElement = C1.Framework.AutoSizeElement.Both;
            this.C1InputPanel.Dock = DockStyle.Fill;
            this.C1InputPanel.Font = new Font("Segoe UI", 9F);
            this.C1InputPanel.Location = new Point(0, 0);
            this.C1InputPanel.Name = "C1InputPanel";
            this.C1InputPanel.Size = new Size(240, 150);
            this.C1InputPanel.TabIndex = 0;
            // 
            // C1InputPanelRowDetail
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.C1InputPanel);
            this.Name = "C1InputPanelRowDetail";
            this.Size = new Size(240, 150);
            ((ISupportInitialize)this.C1InputPanel).EndInit();
            this.ResumeLayout(false);
        }
    }
}
