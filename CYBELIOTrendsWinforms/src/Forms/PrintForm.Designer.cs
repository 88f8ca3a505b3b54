namespace CYBELIO.Trends.Winforms.Forms
{
    partial class PrintForm
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintForm));
            this.flxDetailedFinancialAnalysis = new C1.Win.FlexReport.C1FlexReport();
            this.c1FlexViewer1 = new C1.Win.FlexViewer.C1FlexViewer();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.flxCondensedFinancialAnalysis = new C1.Win.FlexReport.C1FlexReport();
            this.flxFunctionSummary = new C1.Win.FlexReport.C1FlexReport();
            this.flxAccountsPayableReport = new C1.Win.FlexReport.C1FlexReport();
            this.flxFederalReport = new C1.Win.FlexReport.C1FlexReport();
            this.flxBoldCodeReport = new C1.Win.FlexReport.C1FlexReport();
            this.flxMonthlySummary = new C1.Win.FlexReport.C1FlexReport();
            this.flxAPSigReg = new C1.Win.FlexReport.C1FlexReport();
            this.flxCodeSummary = new C1.Win.FlexReport.C1FlexReport();
            this.flxBudgetReport = new C1.Win.FlexReport.C1FlexReport();
            this.flxPrimLvlBudgSum = new C1.Win.FlexReport.C1FlexReport();
            this.flxSecLvlBudgSum = new C1.Win.FlexReport.C1FlexReport();
            this.flxBudgetDetail = new C1.Win.FlexReport.C1FlexReport();
            this.flxEncumbranceBoardPort = new C1.Win.FlexReport.C1FlexReport();
            this.flxChangeOrder = new C1.Win.FlexReport.C1FlexReport();
            this.flxAdminCostReport = new C1.Win.FlexReport.C1FlexReport();
            this.imageListCustomPreview = new System.Windows.Forms.ImageList(this.components);
            this.flxCertManualsig = new C1.Win.FlexReport.C1FlexReport();
            this.flxPrimaryList = new C1.Win.FlexReport.C1FlexReport();
            this.flxSecondaryList = new C1.Win.FlexReport.C1FlexReport();
            this.flxBudgetListing = new C1.Win.FlexReport.C1FlexReport();
            this.flxPayrollPO = new C1.Win.FlexReport.C1FlexReport();
            this.flxRequisition = new C1.Win.FlexReport.C1FlexReport();
            this.flxEncumbranceBoardLandscape = new C1.Win.FlexReport.C1FlexReport();
            this.flxClosePRPOProofList = new C1.Win.FlexReport.C1FlexReport();
            this.flxEncBoardPortAcct = new C1.Win.FlexReport.C1FlexReport();
            this.flxEncBoardLandAcct = new C1.Win.FlexReport.C1FlexReport();
            this.flxReq_BudgetSummary_User = new C1.Win.FlexReport.C1FlexReport();
            this.flxReq_PrimLevel_User = new C1.Win.FlexReport.C1FlexReport();
            this.flxCheckPreview = new C1.Win.FlexReport.C1FlexReport();
            this.flxReq_SecdLevel_User = new C1.Win.FlexReport.C1FlexReport();
            this.flxReq_BudgetDetail_User = new C1.Win.FlexReport.C1FlexReport();
            this.flxSubstituteReport = new C1.Win.FlexReport.C1FlexReport();
            this.flxOCASPayroll = new C1.Win.FlexReport.C1FlexReport();
            this.flxPurchaseOrder = new C1.Win.FlexReport.C1FlexReport();
            this.flxReq_BudgetSummary_Group = new C1.Win.FlexReport.C1FlexReport();
            this.flxReq_BudgetSummary_All = new C1.Win.FlexReport.C1FlexReport();
            this.flxReq_BudgetDetail_Group = new C1.Win.FlexReport.C1FlexReport();
            this.flxReq_Assigned_Accounts = new C1.Win.FlexReport.C1FlexReport();
            this.flxPayrollPOEncumberProofList = new C1.Win.FlexReport.C1FlexReport();
            this.flxAPRepByProgram = new C1.Win.FlexReport.C1FlexReport();
            this.flxAPRepByProj = new C1.Win.FlexReport.C1FlexReport();
            this.flxRequisitionReport = new C1.Win.FlexReport.C1FlexReport();
            this.flxAPReportAttention = new C1.Win.FlexReport.C1FlexReport();
            this.flxPurchaseOrder_A1_Detail = new C1.Win.FlexReport.C1FlexReport();
            this.flxPurchaseOrder_A2_Detail = new C1.Win.FlexReport.C1FlexReport();
            this.flxPurchaseOrder_A1_Blanket = new C1.Win.FlexReport.C1FlexReport();
            this.flxPurchaseOrder_A2_Blanket = new C1.Win.FlexReport.C1FlexReport();
            this.flxCareerTechEncReport = new C1.Win.FlexReport.C1FlexReport();
            this.flxReq_PrimLevel_Summary = new C1.Win.FlexReport.C1FlexReport();
            this.flxReq_SecdLevel_Summary = new C1.Win.FlexReport.C1FlexReport();
            this.flxReq_SecdLevel_Detail = new C1.Win.FlexReport.C1FlexReport();
            this.flxReq_PrimLevel_Detail = new C1.Win.FlexReport.C1FlexReport();
            this.flxPayrollCheckMultiStub = new C1.Win.FlexReport.C1FlexReport();
            this.flxPayrollW2 = new C1.Win.FlexReport.C1FlexReport();
            this.flxHourlyReport = new C1.Win.FlexReport.C1FlexReport();
            this.flx1095C = new C1.Win.FlexReport.C1FlexReport();
            this.flxPayrollPOMulti = new C1.Win.FlexReport.C1FlexReport();
            this.flxPayrollPODetailReport = new C1.Win.FlexReport.C1FlexReport();
            this.flxapRepByObj = new C1.Win.FlexReport.C1FlexReport();
            this.flxPurchaseOrderAPMulti = new C1.Win.FlexReport.C1FlexReport();
            this.flxKickBackAffidavit = new C1.Win.FlexReport.C1FlexReport();
            this.flxKickBackReceived = new C1.Win.FlexReport.C1FlexReport();
            this.flxExpendComparison = new C1.Win.FlexReport.C1FlexReport();
            this.flx1094C = new C1.Win.FlexReport.C1FlexReport();
            this.flxPayrollW2TwoPaneEnvelopeVersion = new C1.Win.FlexReport.C1FlexReport();
            this.flxW3 = new C1.Win.FlexReport.C1FlexReport();
            this.flxPayment_WarrantPending_Detail = new C1.Win.FlexReport.C1FlexReport();
            this.flxPayment_WarrantPending_Summary = new C1.Win.FlexReport.C1FlexReport();
            this.flxPayment_InvoiceStatement = new C1.Win.FlexReport.C1FlexReport();
            this.flxPayment_InvoiceList = new C1.Win.FlexReport.C1FlexReport();
            this.flxPayment_Balances = new C1.Win.FlexReport.C1FlexReport();
            this.flxReq_Outstanding = new C1.Win.FlexReport.C1FlexReport();
            this.flxOCASAPSetupReports = new C1.Win.FlexReport.C1FlexReport();
            this.flxBasicStringReport = new C1.Win.FlexReport.C1FlexReport();
            this.flxUser_Listing = new C1.Win.FlexReport.C1FlexReport();
            this.flxPurchaseOrderAPMultiSmall = new C1.Win.FlexReport.C1FlexReport();
            this.flxFunctionSummaryWithPercentages = new C1.Win.FlexReport.C1FlexReport();
            this.flxUser_AccountsByGroup = new C1.Win.FlexReport.C1FlexReport();
            this.flxUser_AccountsByUser = new C1.Win.FlexReport.C1FlexReport();
            this.flxUser_SubmitterRequisitions = new C1.Win.FlexReport.C1FlexReport();
            this.flxPayrollRolloverComparison = new C1.Win.FlexReport.C1FlexReport();
            this.flxFunctionSummaryPortrait = new C1.Win.FlexReport.C1FlexReport();
            this.flxAPReportByPrimaryLevels = new C1.Win.FlexReport.C1FlexReport();
            this.flxDocsExist = new C1.Win.FlexReport.C1FlexReport();
            this.flxTRSAuditReport = new C1.Win.FlexReport.C1FlexReport();
            this.flxReq_EncumbrancesByUser = new C1.Win.FlexReport.C1FlexReport();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.flxDepreciation_Straight = new C1.Win.FlexReport.C1FlexReport();
            this.flxDepreciation_HalfYear = new C1.Win.FlexReport.C1FlexReport();
            this.flxInventory_Document = new C1.Win.FlexReport.C1FlexReport();
            this.flxBarcodeUpload = new C1.Win.FlexReport.C1FlexReport();
            this.flxInventory_CostDate = new C1.Win.FlexReport.C1FlexReport();
            this.flxInventory_Description = new C1.Win.FlexReport.C1FlexReport();
            this.flxInventory_Location = new C1.Win.FlexReport.C1FlexReport();
            this.flxInventory_Encumbrance = new C1.Win.FlexReport.C1FlexReport();
            this.flxInventory_Pid = new C1.Win.FlexReport.C1FlexReport();
            this.flxInventory_PidChart = new C1.Win.FlexReport.C1FlexReport();
            this.flxInventory_Equipment = new C1.Win.FlexReport.C1FlexReport();
            this.flxInventory_Barcode = new C1.Win.FlexReport.C1FlexReport();
            this.flxMonthlyObjectSeries = new C1.Win.FlexReport.C1FlexReport();
            this.flxDepreciation_Listing = new C1.Win.FlexReport.C1FlexReport();
            this.flxDepreciation_Accumulation = new C1.Win.FlexReport.C1FlexReport();
            this.flxDepreciation_None = new C1.Win.FlexReport.C1FlexReport();
            this.flxInventory_OCASFuncSummary = new C1.Win.FlexReport.C1FlexReport();
            this.flx1099NEC = new C1.Win.FlexReport.C1FlexReport();
            this.flx1099MISC = new C1.Win.FlexReport.C1FlexReport();
            this.flx1099MISCTwoPer = new C1.Win.FlexReport.C1FlexReport();
            this.flx1099NECTwoPer = new C1.Win.FlexReport.C1FlexReport();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexViewer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            this.SuspendLayout();
            // 
            // flxDetailedFinancialAnalysis
            // 
            this.flxDetailedFinancialAnalysis.DefaultPrintOptions.PageScaling = C1.Win.C1Document.PageScaling.FitSinglePage;
            this.flxDetailedFinancialAnalysis.ReportDefinition = resources.GetString("flxDetailedFinancialAnalysis.ReportDefinition");
            this.flxDetailedFinancialAnalysis.ReportName = "Detailed Financial Analysis";
            // 
            // c1FlexViewer1
            // 
            this.c1FlexViewer1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.c1FlexViewer1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.c1FlexViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1FlexViewer1.Location = new System.Drawing.Point(0, 0);
            this.c1FlexViewer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.c1FlexViewer1.Name = "c1FlexViewer1";
            this.c1FlexViewer1.PageRefreshRate = 1;
            this.c1FlexViewer1.RibbonElements.Parameters.Visible = false;
            this.c1FlexViewer1.RibbonElements.Portrait.Visible = false;
            this.c1FlexViewer1.Size = new System.Drawing.Size(1200, 727);
            this.c1FlexViewer1.TabIndex = 0;
            this.c1FlexViewer1.Load += new System.EventHandler(this.c1FlexViewer1_Load);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // flxCondensedFinancialAnalysis
            // 
            this.flxCondensedFinancialAnalysis.ReportDefinition = resources.GetString("flxCondensedFinancialAnalysis.ReportDefinition");
            this.flxCondensedFinancialAnalysis.ReportName = "Condensed Financial Analysis";
            // 
            // flxFunctionSummary
            // 
            this.flxFunctionSummary.ReportDefinition = resources.GetString("flxFunctionSummary.ReportDefinition");
            this.flxFunctionSummary.ReportName = "FunctionSummary";
            // 
            // flxAccountsPayableReport
            // 
            this.flxAccountsPayableReport.ReportDefinition = resources.GetString("flxAccountsPayableReport.ReportDefinition");
            this.flxAccountsPayableReport.ReportName = "AccountsPayableReport";
            // 
            // flxFederalReport
            // 
            this.flxFederalReport.ReportDefinition = resources.GetString("flxFederalReport.ReportDefinition");
            this.flxFederalReport.ReportName = "FederalReportDetail";
            // 
            // flxBoldCodeReport
            // 
            this.flxBoldCodeReport.ReportDefinition = resources.GetString("flxBoldCodeReport.ReportDefinition");
            this.flxBoldCodeReport.ReportName = "BoldCodeReport";
            // 
            // flxMonthlySummary
            // 
            this.flxMonthlySummary.ReportDefinition = resources.GetString("flxMonthlySummary.ReportDefinition");
            this.flxMonthlySummary.ReportName = "MonthlySummary";
            // 
            // flxAPSigReg
            // 
            this.flxAPSigReg.ReportDefinition = resources.GetString("flxAPSigReg.ReportDefinition");
            this.flxAPSigReg.ReportName = "AP Signature Register";
            // 
            // flxCodeSummary
            // 
            this.flxCodeSummary.ReportDefinition = resources.GetString("flxCodeSummary.ReportDefinition");
            this.flxCodeSummary.ReportName = "CodeBasedSummary";
            // 
            // flxBudgetReport
            // 
            this.flxBudgetReport.ReportDefinition = resources.GetString("flxBudgetReport.ReportDefinition");
            this.flxBudgetReport.ReportName = "BudgetSummary";
            // 
            // flxPrimLvlBudgSum
            // 
            this.flxPrimLvlBudgSum.ReportDefinition = resources.GetString("flxPrimLvlBudgSum.ReportDefinition");
            this.flxPrimLvlBudgSum.ReportName = "BudgetSummary";
            // 
            // flxSecLvlBudgSum
            // 
            this.flxSecLvlBudgSum.ReportDefinition = resources.GetString("flxSecLvlBudgSum.ReportDefinition");
            this.flxSecLvlBudgSum.ReportName = "BudgetSummary";
            // 
            // flxBudgetDetail
            // 
            this.flxBudgetDetail.ReportDefinition = resources.GetString("flxBudgetDetail.ReportDefinition");
            this.flxBudgetDetail.ReportName = "BudgetSummary";
            // 
            // flxEncumbranceBoardPort
            // 
            this.flxEncumbranceBoardPort.ReportDefinition = resources.GetString("flxEncumbranceBoardPort.ReportDefinition");
            this.flxEncumbranceBoardPort.ReportName = "EncumbranceForBoardApprovalLandscape";
            // 
            // flxChangeOrder
            // 
            this.flxChangeOrder.ReportDefinition = resources.GetString("flxChangeOrder.ReportDefinition");
            this.flxChangeOrder.ReportName = "ChangerOrderReport";
            // 
            // flxAdminCostReport
            // 
            this.flxAdminCostReport.ReportDefinition = resources.GetString("flxAdminCostReport.ReportDefinition");
            this.flxAdminCostReport.ReportName = "AdminCostReport";
            // 
            // imageListCustomPreview
            // 
            this.imageListCustomPreview.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListCustomPreview.ImageStream")));
            this.imageListCustomPreview.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListCustomPreview.Images.SetKeyName(0, "Microsoft Excel_16px.png");
            this.imageListCustomPreview.Images.SetKeyName(1, "Microsoft Word_16px.png");
            this.imageListCustomPreview.Images.SetKeyName(2, "PDF_16px.png");
            this.imageListCustomPreview.Images.SetKeyName(3, "Send Email_16px.png");
            this.imageListCustomPreview.Images.SetKeyName(4, "CSV_16px.png");
            // 
            // flxCertManualsig
            // 
            this.flxCertManualsig.ReportDefinition = resources.GetString("flxCertManualsig.ReportDefinition");
            this.flxCertManualsig.ReportName = "CertManualSig";
            // 
            // flxPrimaryList
            // 
            this.flxPrimaryList.ReportDefinition = resources.GetString("flxPrimaryList.ReportDefinition");
            this.flxPrimaryList.ReportName = "Budget Primary List";
            // 
            // flxSecondaryList
            // 
            this.flxSecondaryList.ReportDefinition = resources.GetString("flxSecondaryList.ReportDefinition");
            this.flxSecondaryList.ReportName = "Budget Secondary List";
            // 
            // flxBudgetListing
            // 
            this.flxBudgetListing.ReportDefinition = resources.GetString("flxBudgetListing.ReportDefinition");
            this.flxBudgetListing.ReportName = "BudgetListing";
            // 
            // flxPayrollPO
            // 
            this.flxPayrollPO.ReportDefinition = resources.GetString("flxPayrollPO.ReportDefinition");
            this.flxPayrollPO.ReportName = "Payroll PO";
            // 
            // flxRequisition
            // 
            this.flxRequisition.ReportDefinition = resources.GetString("flxRequisition.ReportDefinition");
            this.flxRequisition.ReportName = "Requisition";
            // 
            // flxEncumbranceBoardLandscape
            // 
            this.flxEncumbranceBoardLandscape.ReportDefinition = resources.GetString("flxEncumbranceBoardLandscape.ReportDefinition");
            this.flxEncumbranceBoardLandscape.ReportName = "EncumbranceForBoardApprovalPortrait";
            // 
            // flxClosePRPOProofList
            // 
            this.flxClosePRPOProofList.ReportDefinition = resources.GetString("flxClosePRPOProofList.ReportDefinition");
            this.flxClosePRPOProofList.ReportName = "Close Payroll PO Prooflist";
            // 
            // flxEncBoardPortAcct
            // 
            this.flxEncBoardPortAcct.ReportDefinition = resources.GetString("flxEncBoardPortAcct.ReportDefinition");
            this.flxEncBoardPortAcct.ReportName = "EncumbranceForBoardApprovalLandscapeAcct";
            // 
            // flxEncBoardLandAcct
            // 
            this.flxEncBoardLandAcct.ReportDefinition = resources.GetString("flxEncBoardLandAcct.ReportDefinition");
            this.flxEncBoardLandAcct.ReportName = "EncumbranceForBoardApprovalPortraitAcct";
            // 
            // flxReq_BudgetSummary_User
            // 
            this.flxReq_BudgetSummary_User.ReportDefinition = resources.GetString("flxReq_BudgetSummary_User.ReportDefinition");
            this.flxReq_BudgetSummary_User.ReportName = "Req_BudgetSummary_User";
            // 
            // flxReq_PrimLevel_User
            // 
            this.flxReq_PrimLevel_User.ReportDefinition = resources.GetString("flxReq_PrimLevel_User.ReportDefinition");
            this.flxReq_PrimLevel_User.ReportName = "Req_PrimaryLevel_User";
            // 
            // flxCheckPreview
            // 
            this.flxCheckPreview.ReportDefinition = resources.GetString("flxCheckPreview.ReportDefinition");
            this.flxCheckPreview.ReportName = "CheckPreview full test";
            // 
            // flxReq_SecdLevel_User
            // 
            this.flxReq_SecdLevel_User.ReportDefinition = resources.GetString("flxReq_SecdLevel_User.ReportDefinition");
            this.flxReq_SecdLevel_User.ReportName = "Req_SecondaryLevel_User";
            // 
            // flxReq_BudgetDetail_User
            // 
            this.flxReq_BudgetDetail_User.ReportDefinition = resources.GetString("flxReq_BudgetDetail_User.ReportDefinition");
            this.flxReq_BudgetDetail_User.ReportName = "Req_BudgetDetail_User";
            // 
            // flxSubstituteReport
            // 
            this.flxSubstituteReport.ReportDefinition = resources.GetString("flxSubstituteReport.ReportDefinition");
            this.flxSubstituteReport.ReportName = "Substitute Report";
            // 
            // flxOCASPayroll
            // 
            this.flxOCASPayroll.ReportDefinition = resources.GetString("flxOCASPayroll.ReportDefinition");
            this.flxOCASPayroll.ReportName = "Payroll OCAS Report";
            // 
            // flxPurchaseOrder
            // 
            this.flxPurchaseOrder.ReportDefinition = resources.GetString("flxPurchaseOrder.ReportDefinition");
            this.flxPurchaseOrder.ReportName = "PurchaseOrder";
            // 
            // flxReq_BudgetSummary_Group
            // 
            this.flxReq_BudgetSummary_Group.ReportDefinition = resources.GetString("flxReq_BudgetSummary_Group.ReportDefinition");
            this.flxReq_BudgetSummary_Group.ReportName = "Req_BudgetSummary_Group";
            // 
            // flxReq_BudgetSummary_All
            // 
            this.flxReq_BudgetSummary_All.ReportDefinition = resources.GetString("flxReq_BudgetSummary_All.ReportDefinition");
            this.flxReq_BudgetSummary_All.ReportName = "Req_BudgetSummary_All";
            // 
            // flxReq_BudgetDetail_Group
            // 
            this.flxReq_BudgetDetail_Group.ReportDefinition = resources.GetString("flxReq_BudgetDetail_Group.ReportDefinition");
            this.flxReq_BudgetDetail_Group.ReportName = "Req_BudgetDetail_Group";
            // 
            // flxReq_Assigned_Accounts
            // 
            this.flxReq_Assigned_Accounts.ReportDefinition = resources.GetString("flxReq_Assigned_Accounts.ReportDefinition");
            this.flxReq_Assigned_Accounts.ReportName = "Req_Assigned_Accounts";
            // 
            // flxPayrollPOEncumberProofList
            // 
            this.flxPayrollPOEncumberProofList.ReportDefinition = resources.GetString("flxPayrollPOEncumberProofList.ReportDefinition");
            this.flxPayrollPOEncumberProofList.ReportName = "Payroll PO";
            // 
            // flxAPRepByProgram
            // 
            this.flxAPRepByProgram.ReportDefinition = resources.GetString("flxAPRepByProgram.ReportDefinition");
            this.flxAPRepByProgram.ReportName = "AccountsPayableReport By Program";
            // 
            // flxAPRepByProj
            // 
            this.flxAPRepByProj.ReportDefinition = resources.GetString("flxAPRepByProj.ReportDefinition");
            this.flxAPRepByProj.ReportName = "AccountsPayableReport By Project";
            // 
            // flxRequisitionReport
            // 
            this.flxRequisitionReport.ReportDefinition = resources.GetString("flxRequisitionReport.ReportDefinition");
            this.flxRequisitionReport.ReportName = "AccountsPayableReport";
            // 
            // flxAPReportAttention
            // 
            this.flxAPReportAttention.ReportDefinition = resources.GetString("flxAPReportAttention.ReportDefinition");
            this.flxAPReportAttention.ReportName = "AccountsPayableReportWithShipAttention";
            // 
            // flxPurchaseOrder_A1_Detail
            // 
            this.flxPurchaseOrder_A1_Detail.ReportDefinition = resources.GetString("flxPurchaseOrder_A1_Detail.ReportDefinition");
            this.flxPurchaseOrder_A1_Detail.ReportName = "PurchaseOrder_A1_Detail";
            // 
            // flxPurchaseOrder_A2_Detail
            // 
            this.flxPurchaseOrder_A2_Detail.ReportDefinition = resources.GetString("flxPurchaseOrder_A2_Detail.ReportDefinition");
            // 
            // flxPurchaseOrder_A1_Blanket
            // 
            this.flxPurchaseOrder_A1_Blanket.ReportDefinition = resources.GetString("flxPurchaseOrder_A1_Blanket.ReportDefinition");
            this.flxPurchaseOrder_A1_Blanket.ReportName = "PurchaseOrder_A1_Blanket";
            // 
            // flxPurchaseOrder_A2_Blanket
            // 
            this.flxPurchaseOrder_A2_Blanket.ReportDefinition = resources.GetString("flxPurchaseOrder_A2_Blanket.ReportDefinition");
            this.flxPurchaseOrder_A2_Blanket.ReportName = "PurchaseOrder_A2_Blanket";
            // 
            // flxCareerTechEncReport
            // 
            this.flxCareerTechEncReport.ReportDefinition = resources.GetString("flxCareerTechEncReport.ReportDefinition");
            this.flxCareerTechEncReport.ReportName = "EncumbranceReport";
            // 
            // flxReq_PrimLevel_Summary
            // 
            this.flxReq_PrimLevel_Summary.ReportDefinition = resources.GetString("flxReq_PrimLevel_Summary.ReportDefinition");
            this.flxReq_PrimLevel_Summary.ReportName = "Req_PrimaryLevel_Summary";
            // 
            // flxReq_SecdLevel_Summary
            // 
            this.flxReq_SecdLevel_Summary.ReportDefinition = resources.GetString("flxReq_SecdLevel_Summary.ReportDefinition");
            this.flxReq_SecdLevel_Summary.ReportName = "Req_SecondaryLevel_User";
            // 
            // flxReq_SecdLevel_Detail
            // 
            this.flxReq_SecdLevel_Detail.ReportDefinition = resources.GetString("flxReq_SecdLevel_Detail.ReportDefinition");
            this.flxReq_SecdLevel_Detail.ReportName = "Req_BudgetSecdLevel_Detail";
            // 
            // flxReq_PrimLevel_Detail
            // 
            this.flxReq_PrimLevel_Detail.ReportDefinition = resources.GetString("flxReq_PrimLevel_Detail.ReportDefinition");
            this.flxReq_PrimLevel_Detail.ReportName = "Req_BudgetPrimLevel_Detail";
            // 
            // flxPayrollCheckMultiStub
            // 
            this.flxPayrollCheckMultiStub.ReportDefinition = resources.GetString("flxPayrollCheckMultiStub.ReportDefinition");
            this.flxPayrollCheckMultiStub.ReportName = "CheckStub";
            // 
            // flxPayrollW2
            // 
            this.flxPayrollW2.ReportDefinition = resources.GetString("flxPayrollW2.ReportDefinition");
            this.flxPayrollW2.ReportName = "W2";
            // 
            // flxHourlyReport
            // 
            this.flxHourlyReport.ReportDefinition = resources.GetString("flxHourlyReport.ReportDefinition");
            this.flxHourlyReport.ReportName = "SubstituteReport";
            // 
            // flx1095C
            // 
            this.flx1095C.ReportDefinition = resources.GetString("flx1095C.ReportDefinition");
            this.flx1095C.ReportName = "1095-C";
            // 
            // flxPayrollPOMulti
            // 
            this.flxPayrollPOMulti.ReportDefinition = resources.GetString("flxPayrollPOMulti.ReportDefinition");
            this.flxPayrollPOMulti.ReportName = "Payroll PO";
            // 
            // flxPayrollPODetailReport
            // 
            this.flxPayrollPODetailReport.ReportDefinition = resources.GetString("flxPayrollPODetailReport.ReportDefinition");
            this.flxPayrollPODetailReport.ReportName = "Condensed Financial Analysis";
            // 
            // flxapRepByObj
            // 
            this.flxapRepByObj.ReportDefinition = resources.GetString("flxapRepByObj.ReportDefinition");
            this.flxapRepByObj.ReportName = "AccountsPayableReport By Object";
            // 
            // flxPurchaseOrderAPMulti
            // 
            this.flxPurchaseOrderAPMulti.ReportDefinition = resources.GetString("flxPurchaseOrderAPMulti.ReportDefinition");
            this.flxPurchaseOrderAPMulti.ReportName = "PurchaseOrderAP";
            // 
            // flxKickBackAffidavit
            // 
            this.flxKickBackAffidavit.ReportDefinition = resources.GetString("flxKickBackAffidavit.ReportDefinition");
            this.flxKickBackAffidavit.ReportName = "NonKickBack";
            // 
            // flxKickBackReceived
            // 
            this.flxKickBackReceived.ReportDefinition = resources.GetString("flxKickBackReceived.ReportDefinition");
            this.flxKickBackReceived.ReportName = "KickbackReceived";
            // 
            // flxExpendComparison
            // 
            this.flxExpendComparison.ReportDefinition = resources.GetString("flxExpendComparison.ReportDefinition");
            this.flxExpendComparison.ReportName = "CodeBasedSummary";
            // 
            // flx1094C
            // 
            this.flx1094C.ReportDefinition = resources.GetString("flx1094C.ReportDefinition");
            this.flx1094C.ReportName = "1095-C";
            // 
            // flxPayrollW2TwoPaneEnvelopeVersion
            // 
            this.flxPayrollW2TwoPaneEnvelopeVersion.ReportDefinition = resources.GetString("flxPayrollW2TwoPaneEnvelopeVersion.ReportDefinition");
            this.flxPayrollW2TwoPaneEnvelopeVersion.ReportName = "W2";
            // 
            // flxW3
            // 
            this.flxW3.ReportDefinition = resources.GetString("flxW3.ReportDefinition");
            this.flxW3.ReportName = "W2";
            // 
            // flxPayment_WarrantPending_Detail
            // 
            this.flxPayment_WarrantPending_Detail.ReportDefinition = resources.GetString("flxPayment_WarrantPending_Detail.ReportDefinition");
            this.flxPayment_WarrantPending_Detail.ReportName = "PaymentWarrantsPendingDetail";
            // 
            // flxPayment_WarrantPending_Summary
            // 
            this.flxPayment_WarrantPending_Summary.ReportDefinition = resources.GetString("flxPayment_WarrantPending_Summary.ReportDefinition");
            this.flxPayment_WarrantPending_Summary.ReportName = "PaymentWarrantsPendingSummary";
            // 
            // flxPayment_InvoiceStatement
            // 
            this.flxPayment_InvoiceStatement.ReportDefinition = resources.GetString("flxPayment_InvoiceStatement.ReportDefinition");
            this.flxPayment_InvoiceStatement.ReportName = "InvoiceStatement";
            // 
            // flxPayment_InvoiceList
            // 
            this.flxPayment_InvoiceList.ReportDefinition = resources.GetString("flxPayment_InvoiceList.ReportDefinition");
            this.flxPayment_InvoiceList.ReportName = "PaymentInvoices";
            // 
            // flxPayment_Balances
            // 
            this.flxPayment_Balances.ReportDefinition = resources.GetString("flxPayment_Balances.ReportDefinition");
            this.flxPayment_Balances.ReportName = "PaymentBalances";
            // 
            // flxReq_Outstanding
            // 
            this.flxReq_Outstanding.ReportDefinition = resources.GetString("flxReq_Outstanding.ReportDefinition");
            this.flxReq_Outstanding.ReportName = "RequisitionOutstanding";
            // 
            // flxOCASAPSetupReports
            // 
            this.flxOCASAPSetupReports.ReportDefinition = resources.GetString("flxOCASAPSetupReports.ReportDefinition");
            this.flxOCASAPSetupReports.ReportName = "AP Report";
            // 
            // flxBasicStringReport
            // 
            this.flxBasicStringReport.ReportDefinition = resources.GetString("flxBasicStringReport.ReportDefinition");
            this.flxBasicStringReport.ReportName = "BasicList";
            // 
            // flxUser_Listing
            // 
            this.flxUser_Listing.ReportDefinition = resources.GetString("flxUser_Listing.ReportDefinition");
            this.flxUser_Listing.ReportName = "Users_Listing";
            // 
            // flxPurchaseOrderAPMultiSmall
            // 
            this.flxPurchaseOrderAPMultiSmall.ReportDefinition = resources.GetString("flxPurchaseOrderAPMultiSmall.ReportDefinition");
            this.flxPurchaseOrderAPMultiSmall.ReportName = "PurchaseOrderAP";
            // 
            // flxFunctionSummaryWithPercentages
            // 
            this.flxFunctionSummaryWithPercentages.ReportDefinition = resources.GetString("flxFunctionSummaryWithPercentages.ReportDefinition");
            this.flxFunctionSummaryWithPercentages.ReportName = "FunctionSummaryPercentages";
            // 
            // flxUser_AccountsByGroup
            // 
            this.flxUser_AccountsByGroup.ReportDefinition = resources.GetString("flxUser_AccountsByGroup.ReportDefinition");
            this.flxUser_AccountsByGroup.ReportName = "UserAssignCodes";
            // 
            // flxUser_AccountsByUser
            // 
            this.flxUser_AccountsByUser.ReportDefinition = resources.GetString("flxUser_AccountsByUser.ReportDefinition");
            this.flxUser_AccountsByUser.ReportName = "UserAssignCodes";
            // 
            // flxUser_SubmitterRequisitions
            // 
            this.flxUser_SubmitterRequisitions.ReportDefinition = resources.GetString("flxUser_SubmitterRequisitions.ReportDefinition");
            this.flxUser_SubmitterRequisitions.ReportName = "UserSubmitterRequisitions";
            // 
            // flxPayrollRolloverComparison
            // 
            this.flxPayrollRolloverComparison.ReportDefinition = resources.GetString("flxPayrollRolloverComparison.ReportDefinition");
            this.flxPayrollRolloverComparison.ReportName = "PayrollComparisonReport";
            // 
            // flxFunctionSummaryPortrait
            // 
            this.flxFunctionSummaryPortrait.ReportDefinition = resources.GetString("flxFunctionSummaryPortrait.ReportDefinition");
            this.flxFunctionSummaryPortrait.ReportName = "FunctionSummary Portrait";
            // 
            // flxAPReportByPrimaryLevels
            // 
            this.flxAPReportByPrimaryLevels.ReportDefinition = resources.GetString("flxAPReportByPrimaryLevels.ReportDefinition");
            this.flxAPReportByPrimaryLevels.ReportName = "AccountsPayableReport By Primary Level";
            // 
            // flxDocsExist
            // 
            this.flxDocsExist.ReportDefinition = resources.GetString("flxDocsExist.ReportDefinition");
            this.flxDocsExist.ReportName = "DocumentationExists";
            // 
            // flxTRSAuditReport
            // 
            this.flxTRSAuditReport.ReportDefinition = resources.GetString("flxTRSAuditReport.ReportDefinition");
            this.flxTRSAuditReport.ReportName = "TRSAuditReport";
            // 
            // flxReq_EncumbrancesByUser
            // 
            this.flxReq_EncumbrancesByUser.ReportDefinition = resources.GetString("flxReq_EncumbrancesByUser.ReportDefinition");
            this.flxReq_EncumbrancesByUser.ReportName = "Req_EncumbrancesByUser";
            // 
            // flxDepreciation_Straight
            // 
            this.flxDepreciation_Straight.ReportDefinition = resources.GetString("flxDepreciation_Straight.ReportDefinition");
            this.flxDepreciation_Straight.ReportName = "DepreciationStraightAnnual";
            // 
            // flxDepreciation_HalfYear
            // 
            this.flxDepreciation_HalfYear.ReportDefinition = resources.GetString("flxDepreciation_HalfYear.ReportDefinition");
            this.flxDepreciation_HalfYear.ReportName = "DepreciationStraightAnnual";
            // 
            // flxInventory_Document
            // 
            this.flxInventory_Document.ReportDefinition = resources.GetString("flxInventory_Document.ReportDefinition");
            this.flxInventory_Document.ReportName = "InventoryDocument";
            // 
            // flxBarcodeUpload
            // 
            this.flxBarcodeUpload.ReportDefinition = resources.GetString("flxBarcodeUpload.ReportDefinition");
            this.flxBarcodeUpload.ReportName = "BarcodeUpload";
            // 
            // flxInventory_CostDate
            // 
            this.flxInventory_CostDate.ReportDefinition = resources.GetString("flxInventory_CostDate.ReportDefinition");
            this.flxInventory_CostDate.ReportName = "InventoryRptCostDate";
            // 
            // flxInventory_Description
            // 
            this.flxInventory_Description.ReportDefinition = resources.GetString("flxInventory_Description.ReportDefinition");
            this.flxInventory_Description.ReportName = "InventoryRptDescription";
            // 
            // flxInventory_Location
            // 
            this.flxInventory_Location.ReportDefinition = resources.GetString("flxInventory_Location.ReportDefinition");
            this.flxInventory_Location.ReportName = "InventoryRptLocation";
            // 
            // flxInventory_Encumbrance
            // 
            this.flxInventory_Encumbrance.ReportDefinition = resources.GetString("flxInventory_Encumbrance.ReportDefinition");
            this.flxInventory_Encumbrance.ReportName = "InventoryRptEncumbrance";
            // 
            // flxInventory_Pid
            // 
            this.flxInventory_Pid.ReportDefinition = resources.GetString("flxInventory_Pid.ReportDefinition");
            this.flxInventory_Pid.ReportName = "InventoryRptPid";
            // 
            // flxInventory_PidChart
            // 
            this.flxInventory_PidChart.ReportDefinition = resources.GetString("flxInventory_PidChart.ReportDefinition");
            this.flxInventory_PidChart.ReportName = "InventoryRptPidChart";
            // 
            // flxInventory_Equipment
            // 
            this.flxInventory_Equipment.ReportDefinition = resources.GetString("flxInventory_Equipment.ReportDefinition");
            this.flxInventory_Equipment.ReportName = "InventoryRptEquipment";
            // 
            // flxInventory_Barcode
            // 
            this.flxInventory_Barcode.ReportDefinition = resources.GetString("flxInventory_Barcode.ReportDefinition");
            this.flxInventory_Barcode.ReportName = "InventoryRptBarcode";
            // 
            // flxMonthlyObjectSeries
            // 
            this.flxMonthlyObjectSeries.ReportDefinition = resources.GetString("flxMonthlyObjectSeries.ReportDefinition");
            this.flxMonthlyObjectSeries.ReportName = "MonthlySeriesSummary";
            // 
            // flxDepreciation_Listing
            // 
            this.flxDepreciation_Listing.ReportDefinition = resources.GetString("flxDepreciation_Listing.ReportDefinition");
            this.flxDepreciation_Listing.ReportName = "DepreciationListing";
            // 
            // flxDepreciation_Accumulation
            // 
            this.flxDepreciation_Accumulation.ReportDefinition = resources.GetString("flxDepreciation_Accumulation.ReportDefinition");
            this.flxDepreciation_Accumulation.ReportName = "DepreciationAccumulated";
            // 
            // flxDepreciation_None
            // 
            this.flxDepreciation_None.ReportDefinition = resources.GetString("flxDepreciation_None.ReportDefinition");
            this.flxDepreciation_None.ReportName = "InventoryRptDescription";
            // 
            // flxInventory_OCASFuncSummary
            // 
            this.flxInventory_OCASFuncSummary.ReportDefinition = resources.GetString("flxInventory_OCASFuncSummary.ReportDefinition");
            this.flxInventory_OCASFuncSummary.ReportName = "InventoryRptOCASFunction";
            // 
            // flx1099NEC
            // 
            this.flx1099NEC.ReportDefinition = resources.GetString("flx1099NEC.ReportDefinition");
            this.flx1099NEC.ReportName = "1099-NEC";
            // 
            // flx1099MISC
            // 
            this.flx1099MISC.ReportDefinition = resources.GetString("flx1099MISC.ReportDefinition");
            this.flx1099MISC.ReportName = "1099-MISC";
            // 
            // flx1099MISCTwoPer
            // 
            this.flx1099MISCTwoPer.ReportDefinition = resources.GetString("flx1099MISCTwoPer.ReportDefinition");
            this.flx1099MISCTwoPer.ReportName = "1099-MISC 2 PER PAGE";
            // 
            // flx1099NECTwoPer
            // 
            this.flx1099NECTwoPer.ReportDefinition = resources.GetString("flx1099NECTwoPer.ReportDefinition");
            this.flx1099NECTwoPer.ReportName = "1099-NEC";
            // 
            // PrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 727);
            this.Controls.Add(this.c1FlexViewer1);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PrintForm";
            this.Text = "Trends Reports";
            this.c1ThemeController1.SetTheme(this, "(default)");
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexViewer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private C1.Win.FlexViewer.C1FlexViewer c1FlexViewer1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        public C1.Win.FlexReport.C1FlexReport flxDetailedFinancialAnalysis;
        public C1.Win.FlexReport.C1FlexReport flxCondensedFinancialAnalysis;
        public C1.Win.FlexReport.C1FlexReport flxFunctionSummary;
        public C1.Win.FlexReport.C1FlexReport flxAccountsPayableReport;
        public C1.Win.FlexReport.C1FlexReport flxFederalReport;
        public C1.Win.FlexReport.C1FlexReport flxBoldCodeReport;
        public C1.Win.FlexReport.C1FlexReport flxMonthlySummary;
        public C1.Win.FlexReport.C1FlexReport flxAPSigReg;
        public C1.Win.FlexReport.C1FlexReport flxCodeSummary;
        public C1.Win.FlexReport.C1FlexReport flxBudgetReport;
        public C1.Win.FlexReport.C1FlexReport flxPrimLvlBudgSum;
        public C1.Win.FlexReport.C1FlexReport flxSecLvlBudgSum;
        public C1.Win.FlexReport.C1FlexReport flxBudgetDetail;
        public C1.Win.FlexReport.C1FlexReport flxEncumbranceBoardPort;
        public C1.Win.FlexReport.C1FlexReport flxChangeOrder;
        public C1.Win.FlexReport.C1FlexReport flxAdminCostReport;
        private System.Windows.Forms.ImageList imageListCustomPreview;
        public C1.Win.FlexReport.C1FlexReport flxCertManualsig;
        public C1.Win.FlexReport.C1FlexReport flxPrimaryList;
        public C1.Win.FlexReport.C1FlexReport flxSecondaryList;
        public C1.Win.FlexReport.C1FlexReport flxBudgetListing;
        public C1.Win.FlexReport.C1FlexReport flxPayrollPO;
        public C1.Win.FlexReport.C1FlexReport flxRequisition;
        public C1.Win.FlexReport.C1FlexReport flxEncumbranceBoardLandscape;
        public C1.Win.FlexReport.C1FlexReport flxClosePRPOProofList;
        public C1.Win.FlexReport.C1FlexReport flxEncBoardPortAcct;
        public C1.Win.FlexReport.C1FlexReport flxEncBoardLandAcct;
        public C1.Win.FlexReport.C1FlexReport flxReq_BudgetSummary_User;
        public C1.Win.FlexReport.C1FlexReport flxReq_PrimLevel_User;
        public C1.Win.FlexReport.C1FlexReport flxCheckPreview;
        public C1.Win.FlexReport.C1FlexReport flxReq_SecdLevel_User;
        public C1.Win.FlexReport.C1FlexReport flxReq_BudgetDetail_User;
        public C1.Win.FlexReport.C1FlexReport flxSubstituteReport;
        public C1.Win.FlexReport.C1FlexReport flxOCASPayroll;
        public C1.Win.FlexReport.C1FlexReport flxPurchaseOrder;
        public C1.Win.FlexReport.C1FlexReport flxReq_BudgetSummary_Group;
        public C1.Win.FlexReport.C1FlexReport flxReq_BudgetSummary_All;
        public C1.Win.FlexReport.C1FlexReport flxReq_BudgetDetail_Group;
        public C1.Win.FlexReport.C1FlexReport flxReq_Assigned_Accounts;
        public C1.Win.FlexReport.C1FlexReport flxPayrollPOEncumberProofList;
        public C1.Win.FlexReport.C1FlexReport flxAPRepByProgram;
        public C1.Win.FlexReport.C1FlexReport flxAPRepByProj;
        public C1.Win.FlexReport.C1FlexReport flxRequisitionReport;
        public C1.Win.FlexReport.C1FlexReport flxAPReportAttention;
        public C1.Win.FlexReport.C1FlexReport flxPurchaseOrder_A1_Detail;
        public C1.Win.FlexReport.C1FlexReport flxPurchaseOrder_A2_Detail;
        public C1.Win.FlexReport.C1FlexReport flxPurchaseOrder_A1_Blanket;
        public C1.Win.FlexReport.C1FlexReport flxPurchaseOrder_A2_Blanket;
        public C1.Win.FlexReport.C1FlexReport flxCareerTechEncReport;
        public C1.Win.FlexReport.C1FlexReport flxReq_PrimLevel_Summary;
        public C1.Win.FlexReport.C1FlexReport flxReq_SecdLevel_Summary;
        public C1.Win.FlexReport.C1FlexReport flxReq_SecdLevel_Detail;
        public C1.Win.FlexReport.C1FlexReport flxReq_PrimLevel_Detail;
        public C1.Win.FlexReport.C1FlexReport flxPayrollCheckMultiStub;
        public C1.Win.FlexReport.C1FlexReport flxPayrollW2;
        public C1.Win.FlexReport.C1FlexReport flxHourlyReport;
        public C1.Win.FlexReport.C1FlexReport flx1095C;
        public C1.Win.FlexReport.C1FlexReport flxPayrollPOMulti;
        public C1.Win.FlexReport.C1FlexReport flxPayrollPODetailReport;
        public C1.Win.FlexReport.C1FlexReport flxapRepByObj;
        public C1.Win.FlexReport.C1FlexReport flxPurchaseOrderAPMulti;
        public C1.Win.FlexReport.C1FlexReport flxKickBackAffidavit;
        public C1.Win.FlexReport.C1FlexReport flxKickBackReceived;
        public C1.Win.FlexReport.C1FlexReport flxExpendComparison;
        public C1.Win.FlexReport.C1FlexReport flx1094C;
        public C1.Win.FlexReport.C1FlexReport flxPayrollW2TwoPaneEnvelopeVersion;
        public C1.Win.FlexReport.C1FlexReport flxW3;
        public C1.Win.FlexReport.C1FlexReport flxPayment_WarrantPending_Detail;
        public C1.Win.FlexReport.C1FlexReport flxPayment_WarrantPending_Summary;
        public C1.Win.FlexReport.C1FlexReport flxPayment_InvoiceStatement;
        public C1.Win.FlexReport.C1FlexReport flxPayment_InvoiceList;
        public C1.Win.FlexReport.C1FlexReport flxPayment_Balances;
        public C1.Win.FlexReport.C1FlexReport flxReq_Outstanding;
        public C1.Win.FlexReport.C1FlexReport flxOCASAPSetupReports;
        public C1.Win.FlexReport.C1FlexReport flxBasicStringReport;
        public C1.Win.FlexReport.C1FlexReport flxUser_Listing;
        public C1.Win.FlexReport.C1FlexReport flxPurchaseOrderAPMultiSmall;
        public C1.Win.FlexReport.C1FlexReport flxFunctionSummaryWithPercentages;
        public C1.Win.FlexReport.C1FlexReport flxUser_AccountsByGroup;
        public C1.Win.FlexReport.C1FlexReport flxUser_AccountsByUser;
        public C1.Win.FlexReport.C1FlexReport flxUser_SubmitterRequisitions;
        public C1.Win.FlexReport.C1FlexReport flxPayrollRolloverComparison;
        public C1.Win.FlexReport.C1FlexReport flxFunctionSummaryPortrait;
        public C1.Win.FlexReport.C1FlexReport flxAPReportByPrimaryLevels;
        public C1.Win.FlexReport.C1FlexReport flxDocsExist;
        public C1.Win.FlexReport.C1FlexReport flxTRSAuditReport;
        public C1.Win.FlexReport.C1FlexReport flxReq_EncumbrancesByUser;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        public C1.Win.FlexReport.C1FlexReport flxDepreciation_Straight;
        public C1.Win.FlexReport.C1FlexReport flxDepreciation_HalfYear;
        public C1.Win.FlexReport.C1FlexReport flxInventory_Document;
        public C1.Win.FlexReport.C1FlexReport flxBarcodeUpload;
        public C1.Win.FlexReport.C1FlexReport flxInventory_CostDate;
        public C1.Win.FlexReport.C1FlexReport flxInventory_Description;
        public C1.Win.FlexReport.C1FlexReport flxInventory_Location;
        public C1.Win.FlexReport.C1FlexReport flxInventory_Encumbrance;
        public C1.Win.FlexReport.C1FlexReport flxInventory_Pid;
        public C1.Win.FlexReport.C1FlexReport flxInventory_PidChart;
        public C1.Win.FlexReport.C1FlexReport flxInventory_Equipment;
        public C1.Win.FlexReport.C1FlexReport flxInventory_Barcode;
        public C1.Win.FlexReport.C1FlexReport flxMonthlyObjectSeries;
        public C1.Win.FlexReport.C1FlexReport flxDepreciation_Listing;
        public C1.Win.FlexReport.C1FlexReport flxDepreciation_Accumulation;
        public C1.Win.FlexReport.C1FlexReport flxDepreciation_None;
        public C1.Win.FlexReport.C1FlexReport flxInventory_OCASFuncSummary;
        public C1.Win.FlexReport.C1FlexReport flx1099NEC;
        public C1.Win.FlexReport.C1FlexReport flx1099MISC;
        public C1.Win.FlexReport.C1FlexReport flx1099MISCTwoPer;
        public C1.Win.FlexReport.C1FlexReport flx1099NECTwoPer;
    }
}
