/*
 * Shows a small dialog that collects a payroll purchase order number range and passes it to
 * PayrollPOReport for rendering. The constructor stores the services, fiscal year and fund, builds
 * the controls and follows the global theme. On load, the form fixes its size, makes Enter act as
 * Tab in both text boxes and registers the shared resize helpers. The print button checks the
 * range, then renders while the button is disabled.
 */
#region NameSpace Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

using C1.Win.C1FlexGrid;

using CYBELIO.Trends.Common;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms;
using CYBELIO.Trends.Data.TrendsGlobals;
using static CYBELIO.Trends.Data.TrendsGlobals.GlobalVars;
using Serilog;

using TrendsPayrollAuthorization.Forms;
using TrendsPayrollAuthorization.Classes;
using TrendsPurchaseOrdersAP.Forms;

using C1.Win.C1Input;

using Serilog.Context;
#endregion

namespace TrendsPurchaseOrdersPR.Forms
{
  public partial class FrmMultiPOPrint : Form
  {
    #region Module Level Variables
    /// <summary>
    /// Baseline bounds for the resize helpers: the load-time location plus the 306x188 design size.
    /// </summary>
    private Rectangle originalFormSize;
    /// <summary>
    /// Filled with each control's original size by GetOriginalSizeControls, then shared by both
    /// resize calls so they scale from the same baseline.
    /// </summary>
    private List<ControlItem> l_ControlList = new List<ControlItem>();
    #endregion

    #region Constructors and Destructors

    public FrmMultiPOPrint(IBusinessLogic businessLogic, SystemInfoModel settings, int FiscalYear, int Fund)
    {
      // These are assigned before InitializeComponent and setTheme, because setTheme logs through
      // Logger if applying the theme fails.
      BusinessLogic = businessLogic;
      Logger = businessLogic.Logger;
      DataAccess = businessLogic.DataAccess;
      this._SystemSettings = settings;
      this._FiscalYear = FiscalYear;
      this._Fund = Fund;

      InitializeComponent();

      // Set the initial theme
      CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
      // Applies the current theme once at startup; later changes arrive through the ThemeChanged
      // subscription.
      setTheme();
    }

    #endregion

    #region Properties

    private IBusinessLogic BusinessLogic { get; }

    private IDataAccess DataAccess { get; }

    private ILogger Logger { get; }

    private SystemInfoModel _SystemSettings { get; set; }

    private int _FiscalYear { get; set; }

    private int _Fund { get; set; }

    #endregion

    #region Form Events

    private void FrmMultiPOPrint_Load(object sender, EventArgs e)
    {
      try
      {
        // Matches the 306x188 recorded in originalFormSize, so the resize helpers start from the
        // actual window size.
        Size = new Size(306, 188);
        txtPOFrom.KeyUp += new KeyEventHandler(TextBox_KeyUp);
        txtPOTo.KeyUp += new KeyEventHandler(TextBox_KeyUp);

        // Optimize form size changes
        originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 306, 188);
        // Original control sizes must be captured before either resize call uses l_ControlList.
        CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
        // The returned task is discarded, so loading continues without waiting for the
        // monitor-based shrink.
        _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
        CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => ResizeCustom(), null);
      }
      catch (Exception ex)
      {
        Logger.Here().Error(ex.Message);
        MessageBox.Show("An issue occurred loading payroll purchase orders, please try again. Error Message: " + ex.Message);
      }
    }

    /// <summary>
    /// Function to set the theme on the forms and the title bar.
    /// </summary>
    private void setTheme()
    {
      try
      {
        // Set the theme on the form and all child controls
        this.c1ThemeController1.Theme = GlobalVars.ThemeName;
      }
      catch (Exception ex)
      {
        Logger.Here().Error(ex.Message);
      }
    }

    #endregion

    #region Button Events

    private void btnPrint_Click(object sender, EventArgs e)
    {
      try
      {
        // Both numbers must be at least 70000 and To must not be below From; for example From
        // 70010 and To 70005 is rejected. Text that is not a number makes int.Parse throw, and the
        // catch below reports it.
        if (int.Parse(this.txtPOFrom.Text) < 70000 || int.Parse(txtPOTo.Text) < 70000 || int.Parse(txtPOTo.Text) < int.Parse(txtPOFrom.Text))
        {
          MessageBox.Show("There is an issue with your choice of purchase order range, please try again. Make sure to use numbers greater than 70000 for payroll purchase orders.");

          return;
        }

        ((Button)sender).Enabled = false;
        PayrollPOReport payrollPO = new PayrollPOReport(BusinessLogic, _SystemSettings, _FiscalYear, _Fund,
          int.Parse(txtPOFrom.Text), int.Parse(txtPOTo.Text));
        payrollPO.RenderReportMulti();

        return;
      }
      catch (Exception ex)
      {
        Logger.Here().Error(ex.Message);
        MessageBox.Show("An issue occurred printing selected PO(s), please try again. Error Message: " + ex.Message);
      }
      finally
      {
        ((Button)sender).Enabled = true;
      }
    }
    #endregion

    #region TextBox Events

    /// <summary>
    /// Function to set the TAB key to move to the next field by using the Enter key.
    /// </summary>
    private void TextBox_KeyUp(object sender, KeyEventArgs e)
    {
      // Key code 13 is Enter.
      if (e.KeyValue == (char)13)
      {
        // Moves focus to the next control in TabIndex order, from From (42) to To (44) to Print
        // (45).
        SendKeys.Send("{TAB}");
      }
    }

    #endregion

    #region Resize Functions

    /// <summary>
    /// Function to handle dynamic resizing after general resizing has been completed.
    /// </summary>
    private void ResizeCustom()
    {
      // Runs after the general resize but adjusts nothing, so only the shared helpers change
      // control sizes.
      return;
    }

    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMultiPOPrint));
            this.txtPOFrom = new System.Windows.Forms.TextBox();
            this.lblPOInfo = new System.Windows.Forms.Label();
            this.txtPOTo = new System.Windows.Forms.TextBox();
            this.lblPOInfo1 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.SuspendLayout();
            // 
            // txtPOFrom
            // 
            this.txtPOFrom.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOFrom.Location = new System.Drawing.Point(178, 21);
            this.txtPOFrom.MaxLength = 5;
            this.txtPOFrom.Name = "txtPOFrom";
            this.txtPOFrom.Size = new System.Drawing.Size(89, 29);
            this.txtPOFrom.TabIndex = 42;
            this.txtPOFrom.Text = "70000";
            this.txtPOFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtPOFrom, "(default)");
            // 
            // lblPOInfo
            // 
            this.lblPOInfo.AutoSize = true;
            this.lblPOInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOInfo.Location = new System.Drawing.Point(18, 21);
            this.lblPOInfo.Name = "lblPOInfo";
            this.lblPOInfo.Size = new System.Drawing.Size(142, 21);
            this.lblPOInfo.TabIndex = 41;
            this.lblPOInfo.Text = "From PO Number:";
            this.c1ThemeController1.SetTheme(this.lblPOInfo, "(default)");
            // 
            // txtPOTo
            // 
            this.txtPOTo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOTo.Location = new System.Drawing.Point(178, 55);
            this.txtPOTo.MaxLength = 5;
            this.txtPOTo.Name = "txtPOTo";
            this.txtPOTo.Size = new System.Drawing.Size(89, 29);
            this.txtPOTo.TabIndex = 44;
            this.txtPOTo.Text = "70000";
            this.txtPOTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtPOTo, "(default)");
            // 
            // lblPOInfo1
            // 
            this.lblPOInfo1.AutoSize = true;
            this.lblPOInfo1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOInfo1.Location = new System.Drawing.Point(39, 58);
            this.lblPOInfo1.Name = "lblPOInfo1";
            this.lblPOInfo1.Size = new System.Drawing.Size(121, 21);
            this.lblPOInfo1.TabIndex = 43;
            this.lblPOInfo1.Text = "To PO Number:";
            this.c1ThemeController1.SetTheme(this.lblPOInfo1, "(default)");
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(43, 102);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(199, 35);
            this.btnPrint.TabIndex = 45;
            this.btnPrint.Text = "Print Range";
            this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FrmMultiPOPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 149);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.txtPOTo);
            this.Controls.Add(this.lblPOInfo1);
            this.Controls.Add(this.txtPOFrom);
            this.Controls.Add(this.lblPOInfo);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmMultiPOPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Multiple Payroll Purchase Orders";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmMultiPOPrint_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    private TextBox txtPOFrom;
    private Label lblPOInfo;
    private TextBox txtPOTo;
    private Label lblPOInfo1;
    private Button btnPrint;
    private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
    #endregion
  }
}
