/*
 * Displays payment messages passed in as a StringBuilder in a multiline text box, with buttons to
 * print that text or close the form. The constructor loads the text and applies the current global
 * theme, and applies it again whenever GlobalVars.ThemeChanged fires. On load the form is fixed at
 * 500 by 500, its controls' starting bounds are recorded for the shared resize helpers, and it is
 * centered and kept above other windows. Printing builds a PrintDocument whose page handler draws
 * the text box contents at print time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using CYBELIO.Winforms;
using System.Text;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using Serilog;
using CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsPaymentsAP {
  public partial class FrmMessages : Form {
    // Collections
    private readonly List<ControlItem> l_ControlList = new List<ControlItem>();

    // general variables
    private int CharacterCount;
    /// <summary>
    /// Form bounds captured in FrmMessages_Load as the 500 by 500 baseline that the resize helpers
    /// scale the controls from.
    /// </summary>
    private Rectangle originalFormSize;
    private readonly string MsgBoxTitle = "Payment Messages";

    /// <summary>
    /// The business-logic object must not be null, because its Logger and DataAccess are read
    /// before the text is loaded. If loading the text fails, the error is logged, shown in a
    /// message box and rethrown, so the caller gets no form.
    /// </summary>
    public FrmMessages(IBusinessLogic businessLogic, StringBuilder text) {
      InitializeComponent();
      BusinessLogic = businessLogic;
      Logger = businessLogic.Logger;
      DataAccess = businessLogic.DataAccess;

      // Subscribe to ThemeChanged
      GlobalVars.ThemeChanged += SetTheme;
      // Applied once here because the subscription above only reacts to later theme changes.
      SetTheme();

      try {
        SendMessages(text);
      } catch (Exception ex) {
        Logger.Here().Error(ex, MsgBoxTitle);
        MessageBox.Show(@"The following exception occurred in " + MsgBoxTitle + ":" + Environment.NewLine + ex.Message,
          MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        throw ex;
      }
    }

    /// <summary>
    /// Theme errors are written to the console and ignored, so a theme that cannot be applied does
    /// not stop the form from opening.
    /// </summary>
    private void SetTheme() {
      try {
        c1ThemeController1.Theme = GlobalVars.ThemeName;
      } catch (Exception ex) {
        Console.WriteLine(ex.Message);
      }
    }

    private IBusinessLogic BusinessLogic { get; }
    private IDataAccess DataAccess { get; }
    private Serilog.ILogger Logger { get; }
    private string SystemId { get; set; }
    private CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel SystemInfoProp { get; set; }

    /// <summary>
    ///   EVENT MEMBER: FORM LOAD
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FrmMessages_Load(object sender, EventArgs e) {
      // declare the variables to store original size and location
      const int l_OriginalHeight = 500;
      const int l_OriginalWidth = 500;

      // set the form size
      Size = new Size(l_OriginalWidth, l_OriginalHeight);

      // Store original size and Children Controls
      originalFormSize = new Rectangle(Location.X, Location.Y, l_OriginalWidth, l_OriginalHeight);
      // The original control bounds must be recorded into l_ControlList before the two resize
      // helpers below read that list.
      this.GetOriginalSizeControls(l_ControlList);
      _ = this.ResizeFormToSmallerMonitorAsync(originalFormSize, l_ControlList).IsCompleted;
      // ResizeCustom is passed as the per-resize callback, so any form-specific layout goes there
      // in addition to the shared scaling.
      this.EnableOptimizedResize(originalFormSize, l_ControlList, _ => ResizeCustom());

      // center to screen 
      CenterToScreen();
      this.TopMost = true;
    }

    #region Button Events

    /// <summary>
    ///   BUTTON: CANCEL/CLOSE
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnCancel_Click(object sender, EventArgs e) {
      Close();
    }

    /// <summary>
    ///   BUTTON: PRINT
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnPrint_Click(object sender, EventArgs e) {
      // A new document and dialog are made on each click. The page handler reads txtMessages when
      // it prints, so any edits made in the box are what gets printed.
      var printDocument = new System.Drawing.Printing.PrintDocument();
      printDocument.PrintPage += Document_PrintPage;
      var printDialog = new PrintDialog();
      printDialog.Document = printDocument;
      printDialog.AllowSelection = true;
      printDialog.AllowSomePages = true;
      // In cloud mode the dialog is skipped and the document prints straight to its default
      // printer. Otherwise it prints only when the user confirms with OK.
      if (modSettings.IsOnCloud) {
        printDocument.Print();
      } else {
        if (printDialog.ShowDialog() == DialogResult.OK) {
          printDocument.Print();
        }
      }
    }

    private void Document_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
      // Draws the whole text once, at 50,50 in 12-point Segoe UI. HasMorePages is left false, so
      // the document ends after this single page.
      e.Graphics.DrawString(txtMessages.Text, new Font("Segoe UI", 12), System.Drawing.Brushes.Black, 50, 50);
    }

    #endregion

    /// <summary>
    /// Layout is suspended for the whole drag and resumed in OnResizeEnd, so these two overrides
    /// must stay paired.
    /// </summary>
    protected override void OnResizeBegin(EventArgs e) {
      SuspendLayout();
      base.OnResizeBegin(e);
    }

    protected override void OnResizeEnd(EventArgs e) {
      ResumeLayout();
      base.OnResizeEnd(e);
    }

    private void ResizeCustom() {
    }

    /// <summary>
    /// A null builder returns early and leaves the text box as it was. The box is hidden while its
    /// text and scroll bars change, then shown again.
    /// </summary>
    private void SendMessages(StringBuilder text) {
      if (text == null) {
        return;
      }

      txtMessages.Visible = false;
      txtMessages.Text = text.ToString();
      txtMessages.ScrollBars = ScrollBars.Vertical;

      txtMessages.Visible = true;
    }

    /// <summary>
    /// Handler for the hidden Test button. It fills the text box with a fixed sample message the
    /// same way SendMessages does.
    /// </summary>
    private void button1_Click(object sender, EventArgs e) {
      var l_message = new StringBuilder();

      // generate example messages
      using (var generalLedger = new GeneralLedgerBLL(Logger, DataAccess)) {
        l_message.Append("The following line item balances were paid:\r\n\r\n");
        l_message.Append($"Amount: {1000.00m}   Issued: {DateTime.Now}\r\n");
        l_message.Append("Remarks: Slithy Toves\r\n");
        l_message.Append("Account: 4-11-000-1000-653-100-0000-000-110\r\n");
        l_message.Append("\r\n");
      }

      txtMessages.Visible = false;
      txtMessages.Text = l_message.ToString();
      txtMessages.ScrollBars = ScrollBars.Vertical;
      txtMessages.Visible = true;
    }
  }
}
