using CYBELIO.Controls;
using CYBELIO.MicrosoftLookup;
using CYBELIO.Trends.Business.DBStructure.Models;
using CYBELIO.Trends.Business.Enums;
using CYBELIO.Trends.Business.Enums.Constants;
using CYBELIO.Trends.Business.LookupRequest;
using CYBELIO.Trends.Business.Modules;
using CYBELIO.Trends.Business.Validation;
using CYBELIO.Trends.Common.Classes;
using CYBELIO.Trends.Common.Interfaces;
using CYBELIO.Trends.Common.Lists;
using CYBELIO.Trends.Common.Structs;
using CYBELIO.Trends.Common.Structs.DAO.SelectQuery.BaseQuery;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Utils;
using CYBELIO.Winforms;
using C1.Win.FlexReport;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Serilog;
using CYBELIO.Trends.Business.Controller;
using CYBELIO.Trends.Winforms;
using CYBELIO.Winforms.Logical;
using CYBELIO.Exceptions;
using CYBELIOExceptions = CYBELIO.Exceptions;
using static TrendsPurchaseOrdersAP.Forms.MainForm;
using CYBELIO.Trends.Common.Interfaces.Strategy;
using CYBELIO.Trends.Business.Strategy.GridStrategy.GridStrategyFactory.NetRollup;
using CYBELIO.Trends.Settings;
using C1.Win.Calendar;
using C1.Win.C1Input;
using System.Text.Json;
using C1.Win.FlexGrid;
using CYBELIO.Trends.Common.Classes.Composition;
using CYBELIO.Trends.Enums;
using CYBELIO.Controls.UserControls;
using C1.Data;
using TrendsPurchaseOrdersAP.Helpers.Logical;
using TrendsPurchaseOrdersAP.Helpers;
using TrendsPurchaseOrdersAP.Logical;
using CYBELIO.Winforms.Extensions;
using CYBELIO.Trends.Common.Extensions;
using CYBELIO.Trends.Common.Static;
using C1.Win.FlexReport.CodeModel;
using static TrendsPurchaseOrdersAP.Helpers.FlexReports;
using ReportsType = CYBELIO.Trends.Common.Enums.ReportsType;
using CYBELIO.Trends.Data.VOM.PackagedDocuments;
using CYBELIO.Trends.Business.Validation.BatchDataValidation;
using CYBELIO.Trends.Business.Validation.BatchDataValidation.GridValidationStrategy;
using CYBELIO.Trends.Business.Exceptions;
using TrendsPurchaseOrdersAP.BatchData.StaticExtensions;
using BaseChildForm = CYBELIO.Trends.Winforms.Forms.BaseChildForm;
using TrendsPurchaseOrdersAP.Forms.VendorForm;
using TrendsPurchaseOrdersAP.Forms.UploadForms;
using CYBELIO.MicrosoftLookup.enums;
using CYBELIO.Trends.Common.Struct.GridCellStrategy;
namespace TrendsPurchaseOrdersAP.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Holds the one order currently being entered or edited, shared process-wide because every
        /// member is static; any form that writes here changes what every other reader sees.
        /// </summary>
        internal static class DocumentState
        {
            /// <summary>
            /// Resets the header and then the detail for a new entry. Crud, PurchaseType and
            /// InvoiceId are not touched, so they keep whatever values they had before.
            /// </summary>
            public static void Clear()
            {
                Locked = false;
                Id = 0;
                AttentionTo = null;
                BillingId = 0;
                Comments = null;
                Description = null;
                FiscalYear = 0;
                Fund = null;
                // Takes the clock at the moment of clearing, so a new order is stamped with the
                // time the reset happened, not the time it is saved.
                Issued = DateTime.Now;
                NonKickBack = 0;
                Number = null;
                OrigUser = null;
                RequestId = 0;
                ShippingId = 0;
                Status = null;
                VendorId = 0;
                VendorAttentionTo = null;
                // Runs last, so one call leaves both header and detail empty; callers that only
                // move to another line can call ClearDetail alone.
                ClearDetail();
            }
            /// <summary>
            /// Resets only the current line's fields and leaves the header as it is. InvoiceId is
            /// not reset here either.
            /// </summary>
            public static void ClearDetail()
            {
                AccountId = 0;
                DetailId = 0;
                Quantity = 0;
                UnitPrice = 0;
                TotalPrice = 0;
                MonthlyTotal = 0;
                Remarks = null;
            }
            public static bool Locked { set; get; } = false;
            /// <summary>
            /// Unlike its neighbours this is a field, not a property. It starts at New because
            /// State has no member with value 0, so an unset State would not match any named value.
            /// </summary>
            public static State Crud = State.New;
            public static int Id { set; get; } = 0;
            public static string AttentionTo { set; get; } = null;
            public static int BillingId { set; get; } = 0;
            public static string Comments { set; get; } = null;
            public static int FiscalYear { set; get; } = 0;
            public static string Fund { set; get; } = null;
            public static DateTime Issued { set; get; } = DateTime.Now;
            public static string Description { set; get; } = null;
            public static string Number { set; get; } = null;
            public static int NonKickBack { set; get; } = 0;
            /// <summary>
            /// Starts at 1 and neither Clear nor ClearDetail changes it, so a chosen purchase type
            /// carries over into the next new order.
            /// </summary>
            public static int PurchaseType { set; get; } = 1;
            public static string OrigUser { set; get; } = null;
            public static int RequestId { set; get; } = 0;
            public static int ShippingId { set; get; } = 0;
            public static string Status { set; get; } = null;
            public static int VendorId { set; get; } = 0;
            public static string VendorAttentionTo { set; get; } = null;
            #region Detail
            public static int AccountId { set; get; } = 0;
            public static int DetailId { set; get; } = 0;
            public static int Quantity { set; get; } = 0;
            public static string Remarks { set; get; } = null;
            public static decimal MonthlyTotal { set; get; } = 0;
            public static decimal TotalPrice { set; get; } = 0;
            public static decimal UnitPrice { set; get; } = 0;
            public static int InvoiceId { set; get; } = 0;
            #endregion
        }
        /// <summary>
        /// Values start at 2 and are explicit. Keep them fixed if the numbers are stored or
        /// compared outside this enum.
        /// </summary>
        public enum State { Edit = 2, Add = 3, New = 4, Process = 5, MemoryDelete = 6, MemoryEdit = 7, Deleted = 8 };
    }
}
