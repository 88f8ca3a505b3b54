/*
 * Lists the rows of BILLTO in a list box and lets the user edit the selected row's four address
 * lines and its default flag. The list loads on the form's Load event. Selecting an item copies
 * its columns into the text boxes and the check box. Save writes them back by BTO_id_num and then
 * reloads the list. Errors from either query are shown in a message box and logged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using Serilog;

namespace TrendsSystemSetup.forms
{
    /// <summary>
    /// The Bill To button's form: the bill-to addresses of BILLTO (BTO_addr1 to BTO_addr4, one of
    /// them the default), chosen from a list and saved back.
    /// </summary>
    internal class BillToFrm : Form
    {
        /// <summary>
        /// The bound items are DataRowView objects, which the selection and save handlers depend
        /// on, and each item shows its first address line.
        /// </summary>
        private readonly ListBox lbBillTo = new ListBox { Dock = DockStyle.Left, Width = 220, DisplayMember = "BTO_addr1" };
        private readonly TextBox[] txtAddr = new TextBox[4];
        private readonly CheckBox chkSetAsDefault = new CheckBox { Text = "Set as default", AutoSize = true };
        private readonly Button btnSave = new Button { Text = "&Save" };
        private readonly Button btnExit = new Button { Text = "E&xit" };

        public BillToFrm(IBusinessLogic businessLogic)
        {
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Text = "Bill To";
            ClientSize = new Size(600, 220);
            StartPosition = FormStartPosition.CenterScreen;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
            for (int i = 0; i < txtAddr.Length; i++)
            {
                txtAddr[i] = new TextBox { Width = 340 };
                panel.Controls.Add(txtAddr[i]);
            }
            panel.Controls.Add(chkSetAsDefault);
            panel.Controls.Add(btnSave);
            panel.Controls.Add(btnExit);
            Controls.Add(panel);
            Controls.Add(lbBillTo);
            lbBillTo.SelectedIndexChanged += lbBillTo_SelectedIndexChanged;
            btnSave.Click += btnSave_Click;
            btnExit.Click += (s, e) => Close();
            Load += (s, e) => LoadBillingInfo();
        }

        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        private void LoadBillingInfo()
        {
            try
            {
                // isnull returns missing address lines as empty strings. Ordering by BTO_default
                // ascending puts rows with the lowest flag first, so with 0/1 flags the default
                // row comes last.
                lbBillTo.DataSource = DataAccess.GetDataTable("SELECT BTO_id_num, BTO_default, isnull(BTO_addr1, '') BTO_addr1, isnull(BTO_addr2, '') BTO_addr2, isnull(BTO_addr3, '') BTO_addr3, isnull(BTO_addr4, '') BTO_addr4 FROM BILLTO ORDER BY BTO_default ASC");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Logger.Here().Error(ex.Message);
            }
        }

        private void lbBillTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbBillTo.SelectedItem is DataRowView row)
            {
                for (int i = 0; i < txtAddr.Length; i++)
                    txtAddr[i].Text = row["BTO_addr" + (i + 1)].ToString();
                // Any nonzero BTO_default checks the box, and only 0 clears it.
                chkSetAsDefault.Checked = Convert.ToInt32(row["BTO_default"]) != 0;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Without a selected row, for example when the table is empty or failed to load,
            // nothing is written.
            if (!(lbBillTo.SelectedItem is DataRowView row))
                return;
            try
            {
                string sDefault = chkSetAsDefault.Checked ? "1" : "0";
                // As for the ship-to addresses, one entry at most is the default.
                if (sDefault == "1")
                    DataAccess.ExecuteCommand("UPDATE BILLTO SET BTO_default = 0");
                // Clearing every flag first and then writing this row's flag leaves at most one
                // row at 1. Saving with the box unchecked writes 0 here and can leave no default
                // at all. Parameters go in one array of alternating names and values.
                DataAccess.ExecuteCommand("UPDATE BILLTO SET BTO_addr1 = @add1, BTO_addr2 = @add2, BTO_addr3 = @add3, BTO_addr4 = @add4, BTO_default = @default WHERE BTO_id_num = @id",
                    new string[] { "@add1", txtAddr[0].Text, "@add2", txtAddr[1].Text, "@add3", txtAddr[2].Text, "@add4", txtAddr[3].Text,
                        "@default", sDefault, "@id", row["BTO_id_num"].ToString() });
                // Rebinding the list shows the saved text and the new order by default flag.
                LoadBillingInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Logger.Here().Error(ex.Message);
            }
        }
    }
}
