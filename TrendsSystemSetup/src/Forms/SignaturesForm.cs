using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using Serilog;

namespace TrendsSystemSetup.forms
{
    /// <summary>
    /// The Signatures button's list of employees: choosing one opens AddEditViewSignatureForm on
    /// that employee's signature.
    /// </summary>
    internal class SignaturesForm : Form
    {
        private readonly ListBox lbEmployees = new ListBox { Dock = DockStyle.Fill, DisplayMember = "name", ValueMember = "EMPL_autoinc_key" };
        private readonly Button btnOpen = new Button { Text = "&View Signature", Dock = DockStyle.Bottom, Height = 32 };
        private readonly Button btnExit = new Button { Text = "E&xit", Dock = DockStyle.Bottom, Height = 32 };

        public SignaturesForm(IBusinessLogic businessLogic)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Text = "Signatures";
            ClientSize = new Size(360, 420);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(lbEmployees);
            Controls.Add(btnOpen);
            Controls.Add(btnExit);
            btnOpen.Click += (s, e) => OpenSignature();
            lbEmployees.DoubleClick += (s, e) => OpenSignature();
            btnExit.Click += (s, e) => Close();
            Load += (s, e) => LoadEmployees();
        }

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        private void LoadEmployees()
        {
            try
            {
                lbEmployees.DataSource = DataAccess.GetDataTable("SELECT EMPL_autoinc_key, EMPL_LName + ', ' + EMPL_FName AS name FROM EMPL_RECS ORDER BY EMPL_LName, EMPL_FName");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Logger.Here().Error(ex.Message);
            }
        }

        private void OpenSignature()
        {
            // AddEditViewSignatureForm shows itself once it has loaded the signature.
            if (lbEmployees.SelectedItem is DataRowView row)
            {
                new AddEditViewSignatureForm(BusinessLogic, Convert.ToInt32(row["EMPL_autoinc_key"]), row["name"].ToString());
            }
        }
    }
}
