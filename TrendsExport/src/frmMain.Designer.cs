using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Trends_Export
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class frmMain : global::System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private IContainer components;
        private Label _lblPage1A;

        private GroupBox _GrpConnect;

        private TextBox _txtHostName;

        private Button _btnTest;

        private Label _Label4;

        private Button _btnSaveConfig;

        private GroupBox _GrpDates;

        private Label _lblConnectMessage2;

        private Label _Label6;

        private Label _lblConnectMessage1;

        private Button _btnCancel;

        private Label _lblDate2;

        private Label _lblDate1;

        private SaveFileDialog _SaveFileDialog1;

        private Button _btnSearch;

        private Button _btnExport;

        private GroupBox _GrpObject;

        private RadioButton _rdoEncumbrance1;

        private RadioButton _rdoEncumbrance2;

        private Label _Label9;

        private Label _Label5;

        private TextBox _txtObject2;

        private TextBox _txtObject1;

        private FolderBrowserDialog _FolderBrowserDialog1;

        private Button _btnClose;

        private TabControl _TabControl1;

        private TabPage _TabPage1;

        private TabPage _TabPage2;

        private GroupBox _GrpSelections;

        private CheckBox _chk1Number;

        private CheckBox _chk1Vendor;

        private CheckBox _chk1Descr;

        private CheckBox _chk1Qty;

        private CheckBox _chk1Cost;

        private CheckBox _chk1Total;

        private CheckBox _chk1DateStamp;

        private CheckBox _chk1Remarks;

        private CheckBox _chk1Account;

        private TabPage _TabPage3;

        private Label _lblPage2A;

        private GroupBox _GroupBox2;

        private CheckBox _chk2Phone;

        private CheckBox _chk2Name;

        private CheckBox _chk2SSN;

        private CheckBox _chk2Address;

        private CheckBox _chk2Birthdate;

        private CheckBox _chk2Hiredate;

        private CheckBox _chk2Termdate;

        private CheckBox _chk2CityState;

        private CheckBox _chk2Gender;

        private CheckBox _chk2Marital;

        private GroupBox _GrpMessage;

        private Label _lblMessage;

        private GroupBox _GrpPage3;

        private CheckBox _chk2Inactive;

        private TabPage _TabPage4;

        private Label _lblPage3A;

        private Label _Label3;

        private ComboBox _cboEndYear;

        private Label _Label2;

        private ComboBox _cboBegYear;

        private Label _lblPage3A2;

        private RadioButton _RadioButton1;

        private RadioButton _RadioButton2;

        private DataGridView _DataGridView1;

        private Label _lblPage4A;

        private TabPage _TabPage5;

        private Label _lblPage5A;

        private GroupBox _GroupBox3;

        private Rectangle originalFormSize; // original size of the form
        private List<CYBELIO.Winforms.ControlItem> l_ControlList;  // list of form controls
        private IBusinessLogic l_BusinessLogic;
        private IDataAccess l_DataAccess;
        private Serilog.ILogger l_Logger;
        private string MSGTITLE;
        private int m_FiscalYear;
        private int m_Fund;
        private bool m_HostFound;
        private string m_Object1;
        private string m_Object2;
        private int m_Register1;
        private int m_Register2;
        private int m_Security;
        private string m_ServerName;
        private frmMain.EnumTabPage p_CurrentPage;
        private Trends_Export.TextWrapper m_TextWrapper;
        private System.Data.DataTable m_DataTable;
        private System.Data.DataTable SummaryTable;
        private System.Data.SqlClient.SqlCommand m_SQLCommand;
        private System.Data.SqlClient.SqlConnection m_SQLConnection;
        private System.Data.SqlClient.SqlDataReader m_SQLReader;
        private string SSQL;
    }
}
