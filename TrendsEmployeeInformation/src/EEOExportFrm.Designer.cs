namespace TrendsEmployeeInformation
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.CompilerServices;

    [DesignerGenerated]
    public partial class EEOExportFrm : Form
    {
        // Variables
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private IContainer components;
        internal ComboBox cboFY;
        internal ToolTip ToolTip1;
        internal Label lblInfoYear;
        internal Button btnCreateExport;
        internal TextBox txtOfficeSchoolNum;
        internal Label Label1;
        internal Button btnSaveFullTime;
        internal C1.Win.C1FlexGrid.C1FlexGrid gridFullTime;
        internal Label lblFormInfo;
        internal Button btnTest;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(EEOExportFrm));
            this.cboFY = new System.Windows.Forms.ComboBox();
            this.lblInfoYear = new System.Windows.Forms.Label();
            this.btnCreateExport = new System.Windows.Forms.Button();
            this.txtOfficeSchoolNum = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSaveFullTime = new System.Windows.Forms.Button();
            this.gridFullTime = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblFormInfo = new System.Windows.Forms.Label();
            this.btnTest = new System.Windows.Forms.Button();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            ((System.ComponentModel.ISupportInitialize)this.gridFullTime).BeginInit();
            this.SuspendLayout();
            // 
            // cboFY
            // 
            this.cboFY.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFY.FlatStyle = FlatStyle.Flat;
            this.cboFY.FormattingEnabled = true;
            this.cboFY.Location = new System.Drawing.Point(23, 32);
            this.cboFY.MaxDropDownItems = 2;
            this.cboFY.Name = "cboFY";
            this.cboFY.Size = new System.Drawing.Size(81, 29);
            this.cboFY.TabIndex = 0;
            this.c1ThemeController1.SetTheme((object)this.cboFY, "(default)");
            this.ToolTip1.SetToolTip((Control)this.cboFY, "Fiscal Year selected for report, if you recieved a notification to file in 2022 then the fiscal year reported will by FY2023.");
            this.cboFY.SelectedIndexChanged += new EventHandler(cboFY_SelectedIndexChanged);
            // 
            // lblInfoYear
            // 
            this.lblInfoYear.AutoSize = true;
            this.lblInfoYear.Location = new System.Drawing.Point(19, 9);
            this.lblInfoYear.Name = "lblInfoYear";
            this.lblInfoYear.Size = new System.Drawing.Size(85, 21);
            this.lblInfoYear.TabIndex = 1;
            this.lblInfoYear.Text = "Fiscal Year:";
            this.c1ThemeController1.SetTheme((object)this.lblInfoYear, "(default)");
            // 
            // btnCreateExport
            // 
            this.btnCreateExport.Location = new System.Drawing.Point(405, 463);
            this.btnCreateExport.Name = "btnCreateExport";
            this.btnCreateExport.Size = new System.Drawing.Size(335, 29);
            this.btnCreateExport.TabIndex = 2;
            this.btnCreateExport.Text = "Create Export";
            this.c1ThemeController1.SetTheme((object)this.btnCreateExport, "(default)");
            this.btnCreateExport.UseVisualStyleBackColor = true;
            this.btnCreateExport.Click += new EventHandler(btnCreateExport_Click);
            // 
            // txtOfficeSchoolNum
            // 
            this.txtOfficeSchoolNum.BorderStyle = BorderStyle.FixedSingle;
            this.txtOfficeSchoolNum.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtOfficeSchoolNum.Location = new System.Drawing.Point(282, 33);
            this.txtOfficeSchoolNum.MaxLength = 7;
            this.txtOfficeSchoolNum.Name = "txtOfficeSchoolNum";
            this.txtOfficeSchoolNum.Size = new System.Drawing.Size(117, 29);
            this.txtOfficeSchoolNum.TabIndex = 3;
            this.txtOfficeSchoolNum.TextAlign = HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme((object)this.txtOfficeSchoolNum, "(default)");
            this.ToolTip1.SetToolTip((Control)this.txtOfficeSchoolNum, "7-Digit Office of School Number from your notification to file letter.");
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(214, 9);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(185, 21);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "Office of School Number:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme((object)this.Label1, "(default)");
            // 
            // btnSaveFullTime
            // 
            this.btnSaveFullTime.Location = new System.Drawing.Point(405, 428);
            this.btnSaveFullTime.Name = "btnSaveFullTime";
            this.btnSaveFullTime.Size = new System.Drawing.Size(335, 29);
            this.btnSaveFullTime.TabIndex = 5;
            this.btnSaveFullTime.Text = "Save Employee Changes";
            this.c1ThemeController1.SetTheme((object)this.btnSaveFullTime, "(default)");
            this.btnSaveFullTime.UseVisualStyleBackColor = true;
            this.btnSaveFullTime.Click += new EventHandler(btnSaveFullTime_Click);
            // 
            // gridFullTime
            // 
            this.gridFullTime.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.gridFullTime.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.gridFullTime.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridFullTime.Location = new System.Drawing.Point(23, 68);
            this.gridFullTime.Name = "gridFullTime";
            this.gridFullTime.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.gridFullTime.Size = new System.Drawing.Size(376, 424);
            this.gridFullTime.TabIndex = 6;
            this.c1ThemeController1.SetTheme((object)this.gridFullTime, "(default)");
            // 
            // lblFormInfo
            // 
            this.lblFormInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFormInfo.Location = new System.Drawing.Point(405, 68);
            this.lblFormInfo.Name = "lblFormInfo";
            this.lblFormInfo.Size = new System.Drawing.Size(335, 311);
            this.lblFormInfo.TabIndex = 7;
            this.lblFormInfo.Text = resources.GetString("lblFormInfo.Text");
            this.lblFormInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme((object)this.lblFormInfo, "(default)");
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(405, 393);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(335, 29);
            this.btnTest.TabIndex = 8;
            this.btnTest.Text = "CYBELIO Test";
            this.c1ThemeController1.SetTheme((object)this.btnTest, "(default)");
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Visible = false;
            this.btnTest.Click += new EventHandler(btnTest_Click);
            // 
            // EEOExportFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9f, 21f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 504);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.lblFormInfo);
            this.Controls.Add(this.gridFullTime);
            this.Controls.Add(this.btnSaveFullTime);
            this.Controls.Add(this.txtOfficeSchoolNum);
            this.Controls.Add(this.btnCreateExport);
            this.Controls.Add(this.cboFY);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.lblInfoYear);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EEOExportFrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Equal Employment Opportunity Commission Data";
            this.c1ThemeController1.SetTheme((object)this, "(default)");
            this.Load += new EventHandler(EEOExportFrm_Load);
            ((System.ComponentModel.ISupportInitialize)this.gridFullTime).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout(); 
        }
    }
}
