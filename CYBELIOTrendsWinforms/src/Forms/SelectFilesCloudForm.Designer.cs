using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace CYBELIO.Trends.Winforms.Forms
{
    partial class SelectFilesCloudForm
    {
        private IContainer components;
        public ToolTip ToolTip1;
        public Button btnSelect;
        public Button btnRefresh;
        private ListBox clbFiles;
        private Timer timerRefresh;
        private Label lblTip;
        private Label lblMessage;

        [DebuggerNonUserCode]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(Disposing);
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectFilesCloudForm));
            this.ToolTip1 = new ToolTip(this.components);
            this.btnSelect = new Button();
            this.btnRefresh = new Button();
            this.clbFiles = new ListBox();
            this.timerRefresh = new Timer(this.components);
            this.lblTip = new Label();
            this.lblMessage = new Label();
            this.SuspendLayout();
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = SystemColors.Control;
            this.btnSelect.Cursor = Cursors.Default;
            this.btnSelect.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect.ForeColor = SystemColors.ControlText;
            this.btnSelect.Location = new Point(178, 316);
            this.btnSelect.Margin = new Padding(4);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.RightToLeft = RightToLeft.No;
            this.btnSelect.Size = new Size(143, 31);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = SystemColors.Control;
            this.btnRefresh.Cursor = Cursors.Default;
            this.btnRefresh.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.ForeColor = SystemColors.ControlText;
            this.btnRefresh.Location = new Point(13, 316);
            this.btnRefresh.Margin = new Padding(4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.RightToLeft = RightToLeft.No;
            this.btnRefresh.Size = new Size(145, 31);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // clbFiles
            // 
            this.clbFiles.FormattingEnabled = true;
            this.clbFiles.ItemHeight = 21;
            this.clbFiles.Location = new Point(13, 12);
            this.clbFiles.Name = "clbFiles";
            this.clbFiles.Size = new Size(308, 298);
            this.clbFiles.TabIndex = 3;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 1000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTip.ForeColor = Color.Blue;
            this.lblTip.Location = new Point(9, 351);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new Size(37, 21);
            this.lblTip.TabIndex = 73;
            this.lblTip.Text = "Tip:";
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = SystemColors.ActiveCaptionText;
            this.lblMessage.Location = new Point(24, 351);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(297, 65);
            this.lblMessage.TabIndex = 74;
            this.lblMessage.Text = "Drag and drop your files into your browser(cloud session) for them to pop up to select.";
            this.lblMessage.TextAlign = ContentAlignment.TopCenter;
            // 
            // SelectFilesCloudForm
            // 
            this.AutoScaleDimensions = new SizeF(9F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ScrollBar;
            this.ClientSize = new Size(334, 444);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.clbFiles);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnRefresh);
            this.Cursor = Cursors.Default;
            this.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Location = new Point(4, 27);
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectFilesCloudForm";
            this.RightToLeft = RightToLeft.No;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "File Search Cloud";
            this.Load += new System.EventHandler(this.frmSelectFilesCloud_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
