/*
 * Lets a user list, add, edit and delete ship-to address records in the SHIPTOES table from one
 * WinForms dialog. On load, LoadShippingInfo reads every row whose first address line is non-empty
 * into ShippingModel items in the list box. Selecting an item copies its four lines and default
 * flag into the detail panel, which stays disabled until Add or Edit is clicked. Each of those two
 * buttons switches its caption to "Save", and that caption text is the state that decides what the
 * next click does. Every save or delete reloads the list from the database.
 */
using System;
using System.Collections.Generic;
using CYBELIO.Trends.Data.Models;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static CYBELIO.Trends.Data.TrendsGlobals.GlobalVars;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models;
using Serilog;
using CYBELIO.Winforms;
using CYBELIO.Trends.Business;

namespace TrendsSystemSetup.forms
{
	internal class ShipToFrm : Form
	{
		/// <summary>
		/// Filled with the controls' original sizes on load and passed to every resize routine, so
		/// the same list must be used for all of them.
		/// </summary>
		private List<ControlItem> l_ControlList = new List<ControlItem>();
		/// <summary>
		/// Each handler overwrites this with its own SQL just before running it.
		/// </summary>
		public string SSQL;
		private Rectangle originalFormSize;

		private System.ComponentModel.IContainer components;
		public ToolTip ToolTip1;
		public Button btnExit;
		public Button btnDelete;
		public Button btnEdit;
		public Button btnAdd;
		public CheckBox chkSetAsDefault;
		public TextBox txtCityStateZip;
		public TextBox txtAddress2;
		public TextBox txtAddress1;
		public TextBox txtName;
		public Label lblAddressInfo2;
		public Label lblCityStateZipInfo;
		public Label lblAddressInfo;
		public Label lblNameInfo;
		public Panel pnlInfo;
		private ListBox lbShipTo;
		private C1.Win.C1Themes.C1ThemeController c1ThemeController1;

		/// <summary>
		/// This constructor supplies the services the form needs. It also subscribes to the global
		/// ThemeChanged event and applies the current theme once.
		/// </summary>
		public ShipToFrm(IBusinessLogic businessLogic)
		{
			BusinessLogic = businessLogic;
			Logger = businessLogic.Logger;
			DataAccess = businessLogic.DataAccess;

			InitializeComponent();
			TopMost = false;

			CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
			setTheme();
		}

		/// <summary>
		/// Only builds the controls. DataAccess and Logger stay null, so loading and the button
		/// handlers need the other constructor.
		/// </summary>
		public ShipToFrm()
		{
			InitializeComponent();
		}

		private IBusinessLogic BusinessLogic { get; }
		private IDataAccess DataAccess { get; }
		private ILogger Logger { get; }
		private void ShipToFrm_Load(System.Object sender, System.EventArgs e)
		{
			LoadShippingInfo();

			// The fixed 743 by 427 size is the baseline the resize routines scale from. Only the
			// position comes from the current form.
			originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 743, 427);
			CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

			// The task is discarded, so the form finishes loading without waiting for the resize.
			_ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
			CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, (f) => { ResizeCustom(); });
		}
		private void ResizeCustom()
		{
		}
		private void LoadShippingInfo()
		{
			// The fields and the list are cleared before the query, so a failed query leaves the
			// form empty rather than stale.
			txtAddress1.Text = "";
			txtAddress2.Text = "";
			txtName.Text = "";
			txtCityStateZip.Text = "";
			chkSetAsDefault.CheckState = CheckState.Unchecked;
			lbShipTo.Items.Clear();

			try
			{
				DataTable dt = new DataTable();
				// The first address line is aliased as the name, and rows where it is null or
				// empty are skipped.
				SSQL = "SELECT isnull(shto_addr1, '') name, isnull(shto_addr2, '') address1, isnull(shto_addr3, '') address2, isnull(shto_addr4, '') cityStateZip " + ", shto_default, SHTO_id_num id FROM SHIPTOES WHERE isnull(shto_addr1, '') <> ''";
				dt = DataAccess.GetDataTable(SSQL, Timeout:600);
				foreach (DataRow dr in dt.Rows)
				{
					// Int32.Parse throws on a null or non-numeric default or id. The catch below
					// then shows the error, and the rows added so far stay in the list.
					lbShipTo.Items.Add(new ShippingModel() {
						SHTO_addr1 = dr["name"].ToString(),
						SHTO_addr2 = dr["address1"].ToString(),
						SHTO_addr3 = dr["address2"].ToString(),
						SHTO_addr4 = dr["cityStateZip"].ToString(),
						SHTO_default = Int32.Parse(dr["shto_default"].ToString()),
						Id = Int32.Parse(dr["id"].ToString())
					});
				}
				// Selecting index 0 raises SelectedIndexChanged, which fills the detail panel from
				// the first row.
				if ((dt.Rows.Count > 0))
				{
					lbShipTo.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				Logger.Here().Error(ex.Message);
			}
		}
		private void setTheme()
		{
			try
			{
				// Any failure here only goes to the console, so the form stays usable with its
				// current theme.
				c1ThemeController1.Theme = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeName;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
		}

		private void lbShipTo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A new selection resets the Edit caption and disables the panel, which drops any
			// unsaved edit.
			if ((lbShipTo.SelectedIndex != -1))
			{
				btnEdit.Text = "&Edit";
				pnlInfo.Enabled = false;

				if (lbShipTo.SelectedItem is ShippingModel selectedModel)
				{
					txtName.Text = selectedModel.SHTO_addr1;
					txtAddress1.Text = selectedModel.SHTO_addr2;
					txtAddress2.Text = selectedModel.SHTO_addr3;
					txtCityStateZip.Text = selectedModel.SHTO_addr4;
					// Any nonzero stored value shows as checked.
					chkSetAsDefault.CheckState = selectedModel.SHTO_default == 0 ? CheckState.Unchecked : CheckState.Checked;
				}
			}
		}
		private void btnExit_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}
		private void btnDelete_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				if ((lbShipTo.SelectedIndex != -1))
				{
					if (lbShipTo.SelectedItem is ShippingModel selectedModel)
					{
						SSQL = "DELETE FROM SHIPTOES WHERE SHTO_ID_NUM = @id";
						// Parameters are passed as alternating name and value strings.
						DataAccess.ExecuteCommand(SSQL, new string[] { "@id", selectedModel.Id.ToString()}, timeout:600);
						LoadShippingInfo();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				Logger.Here().Error(ex.Message);
			}
		}
		private void btnEdit_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Example: with a row selected, "&Edit" enables the panel and becomes "Save". The
				// next click writes the row and sets the caption back to "&Edit".
				if (btnEdit.Text == "&Edit")
				{
					if (lbShipTo.SelectedIndex != -1)
					{
						pnlInfo.Enabled = true;
						btnEdit.Text = "Save";
					}
					else
					{
						MessageBox.Show("Please select a shipping setting to edit.", "Trends Shipping info");
					}
				}
				else if (btnEdit.Text == "Save")
				{
					if (lbShipTo.SelectedIndex != -1)
					{
						string sDefault = (chkSetAsDefault.CheckState == CheckState.Checked ? "1" : "0");
						if (txtName.Text.Trim() == "")
						{
							MessageBox.Show("Please type a name for this configuration before saving.", "Shipping Info");
							// Returning here keeps the caption at "Save" and the panel enabled, so
							// the user can fix the name and save again.
							return;
						}
						if (sDefault == "1")
						{
							// Clears the flag on every row first, so the saved row ends up as the
							// only default.
							SSQL = "UPDATE SHIPTOES SET SHTO_DEFAULT = 0";
							DataAccess.ExecuteCommand(SSQL, timeout:600);
						}
						if (lbShipTo.SelectedItem is ShippingModel selectedModel)
						{
							SSQL = "UPDATE shiptoes set shto_addr1 = @add1, shto_addr2 = @add2, shto_addr3 = @add3, shto_addr4 = @add4" + 
								  ", shto_default = @shtoDefault where shto_id_num = @id";
							DataAccess.ExecuteCommand(SSQL, new string[] { 
								"@add1", txtName.Text,
								"@add2", txtAddress1.Text,
								"@add3", txtAddress2.Text,
								"@add4", txtCityStateZip.Text,
								"@shtoDefault", sDefault,
								"@id", selectedModel.Id.ToString()
							}, timeout: 600);
						}
						// Reloading selects the first row, and the selection handler disables the
						// panel again.
						LoadShippingInfo();
					}
					btnEdit.Text = "&Edit";
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				Logger.Here().Error(ex.Message);
			}
		}

		private void btnAdd_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (btnAdd.Text == "&Add")
				{
					btnEdit.Text = "&Edit";
					txtAddress1.Text = "";
					txtAddress2.Text = "";
					txtName.Text = "";
					txtCityStateZip.Text = "";
					chkSetAsDefault.CheckState = CheckState.Unchecked;
					pnlInfo.Enabled = true;
					btnAdd.Text = "Save";
					// The list is disabled while adding, so a selection change can't overwrite the
					// fields being entered.
					lbShipTo.Enabled = false;
				}
				else if (btnAdd.Text == "Save")
				{
					var sDefault = (chkSetAsDefault.CheckState == CheckState.Checked ? "1" : "0");
					if (txtName.Text.Trim() == "")
					{
						MessageBox.Show("Please type a name for this configuration before saving.", "Shipping Info");
						return;
					}
					if (sDefault == "1")
					{
						SSQL = "UPDATE SHIPTOES SET SHTO_DEFAULT = 0";
						DataAccess.ExecuteCommand(SSQL, timeout:600);
					}
					// No id is given. The reload below reads back whatever id the table holds for
					// the new row.
					SSQL = "INSERT INTO SHIPToes (SHTO_ADDR1, SHTO_ADDR2, SHTO_ADDR3, SHTO_ADDR4, SHTO_default) values(@add1, @add2, @add3, @add4, @shtoDefault)";
					DataAccess.ExecuteCommand(SSQL, new string[] {
						"@add1", txtName.Text,
						"@add2", txtAddress1.Text,
						"@add3", txtAddress2.Text,
						"@add4", txtCityStateZip.Text,
						"@shtoDefault", sDefault
					}, timeout:600);
					// After the reload the first row is selected, which need not be the new row.
					LoadShippingInfo();
					btnAdd.Text = "&Add";
					lbShipTo.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				Logger.Here().Error(ex.Message);
			}
		}

		protected override void Dispose(bool Disposing)
		{
			// The container owns the tooltip created in InitializeComponent.
			if (Disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(Disposing);
		}

		/// <summary>
		/// The detail panel starts disabled, and each of the four text boxes accepts at most 30
		/// characters.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShipToFrm));
			this.ToolTip1 = new ToolTip(this.components);
			this.btnExit = new Button();
			this.btnDelete = new Button();
			this.btnEdit = new Button();
			this.btnAdd = new Button();
			this.pnlInfo = new Panel();
			this.chkSetAsDefault = new CheckBox();
			this.txtCityStateZip = new TextBox();
			this.txtAddress2 = new TextBox();
			this.txtAddress1 = new TextBox();
			this.txtName = new TextBox();
			this.lblAddressInfo2 = new Label();
			this.lblCityStateZipInfo = new Label();
			this.lblAddressInfo = new Label();
			this.lblNameInfo = new Label();
			this.lbShipTo = new ListBox();
			this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
			this.pnlInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnExit
			// 
			this.btnExit.Cursor = Cursors.Default;
			this.btnExit.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnExit.Location = new Point(622, 338);
			this.btnExit.Margin = new Padding(4);
			this.btnExit.Name = "btnExit";
			this.btnExit.RightToLeft = RightToLeft.No;
			this.btnExit.Size = new Size(84, 39);
			this.btnExit.TabIndex = 8;
			this.btnExit.Text = "E&xit";
			this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
			this.btnExit.UseVisualStyleBackColor = false;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Cursor = Cursors.Default;
			this.btnDelete.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnDelete.Location = new Point(532, 338);
			this.btnDelete.Margin = new Padding(4);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.RightToLeft = RightToLeft.No;
			this.btnDelete.Size = new Size(84, 39);
			this.btnDelete.TabIndex = 7;
			this.btnDelete.Text = "&Delete";
			this.c1ThemeController1.SetTheme(this.btnDelete, "(default)");
			this.btnDelete.UseVisualStyleBackColor = false;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Cursor = Cursors.Default;
			this.btnEdit.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnEdit.Location = new Point(442, 338);
			this.btnEdit.Margin = new Padding(4);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.RightToLeft = RightToLeft.No;
			this.btnEdit.Size = new Size(84, 39);
			this.btnEdit.TabIndex = 6;
			this.btnEdit.Text = "&Edit";
			this.c1ThemeController1.SetTheme(this.btnEdit, "(default)");
			this.btnEdit.UseVisualStyleBackColor = false;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Cursor = Cursors.Default;
			this.btnAdd.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.Location = new Point(352, 338);
			this.btnAdd.Margin = new Padding(4);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.RightToLeft = RightToLeft.No;
			this.btnAdd.Size = new Size(84, 39);
			this.btnAdd.TabIndex = 5;
			this.btnAdd.Text = "&Add";
			this.c1ThemeController1.SetTheme(this.btnAdd, "(default)");
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// pnlInfo
			// 
			this.pnlInfo.Controls.Add(this.chkSetAsDefault);
			this.pnlInfo.Controls.Add(this.txtCityStateZip);
			this.pnlInfo.Controls.Add(this.txtAddress2);
			this.pnlInfo.Controls.Add(this.txtAddress1);
			this.pnlInfo.Controls.Add(this.txtName);
			this.pnlInfo.Controls.Add(this.lblAddressInfo2);
			this.pnlInfo.Controls.Add(this.lblCityStateZipInfo);
			this.pnlInfo.Controls.Add(this.lblAddressInfo);
			this.pnlInfo.Controls.Add(this.lblNameInfo);
			this.pnlInfo.Cursor = Cursors.Default;
			this.pnlInfo.Enabled = false;
			this.pnlInfo.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.pnlInfo.Location = new Point(352, 15);
			this.pnlInfo.Margin = new Padding(4);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.RightToLeft = RightToLeft.No;
			this.pnlInfo.Size = new Size(354, 316);
			this.pnlInfo.TabIndex = 0;
			this.c1ThemeController1.SetTheme(this.pnlInfo, "(default)");
			// 
			// chkSetAsDefault
			// 
			this.chkSetAsDefault.Cursor = Cursors.Default;
			this.chkSetAsDefault.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.chkSetAsDefault.Location = new Point(0, 278);
			this.chkSetAsDefault.Margin = new Padding(4);
			this.chkSetAsDefault.Name = "chkSetAsDefault";
			this.chkSetAsDefault.RightToLeft = RightToLeft.No;
			this.chkSetAsDefault.Size = new Size(212, 24);
			this.chkSetAsDefault.TabIndex = 14;
			this.chkSetAsDefault.Text = "Set as Default Ship To";
			this.c1ThemeController1.SetTheme(this.chkSetAsDefault, "(default)");
			this.chkSetAsDefault.UseVisualStyleBackColor = false;
			// 
			// txtCityStateZip
			// 
			this.txtCityStateZip.AcceptsReturn = true;
			this.txtCityStateZip.Cursor = Cursors.IBeam;
			this.txtCityStateZip.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtCityStateZip.Location = new Point(0, 225);
			this.txtCityStateZip.Margin = new Padding(4);
			this.txtCityStateZip.MaxLength = 30;
			this.txtCityStateZip.Name = "txtCityStateZip";
			this.txtCityStateZip.RightToLeft = RightToLeft.No;
			this.txtCityStateZip.Size = new Size(352, 29);
			this.txtCityStateZip.TabIndex = 4;
			this.c1ThemeController1.SetTheme(this.txtCityStateZip, "(default)");
			// 
			// txtAddress2
			// 
			this.txtAddress2.AcceptsReturn = true;
			this.txtAddress2.Cursor = Cursors.IBeam;
			this.txtAddress2.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtAddress2.Location = new Point(0, 158);
			this.txtAddress2.Margin = new Padding(4);
			this.txtAddress2.MaxLength = 30;
			this.txtAddress2.Name = "txtAddress2";
			this.txtAddress2.RightToLeft = RightToLeft.No;
			this.txtAddress2.Size = new Size(352, 29);
			this.txtAddress2.TabIndex = 3;
			this.c1ThemeController1.SetTheme(this.txtAddress2, "(default)");
			// 
			// txtAddress1
			// 
			this.txtAddress1.AcceptsReturn = true;
			this.txtAddress1.Cursor = Cursors.IBeam;
			this.txtAddress1.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtAddress1.Location = new Point(0, 90);
			this.txtAddress1.Margin = new Padding(4);
			this.txtAddress1.MaxLength = 30;
			this.txtAddress1.Name = "txtAddress1";
			this.txtAddress1.RightToLeft = RightToLeft.No;
			this.txtAddress1.Size = new Size(352, 29);
			this.txtAddress1.TabIndex = 2;
			this.c1ThemeController1.SetTheme(this.txtAddress1, "(default)");
			// 
			// txtName
			// 
			this.txtName.AcceptsReturn = true;
			this.txtName.Cursor = Cursors.IBeam;
			this.txtName.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtName.Location = new Point(0, 22);
			this.txtName.Margin = new Padding(4);
			this.txtName.MaxLength = 30;
			this.txtName.Name = "txtName";
			this.txtName.RightToLeft = RightToLeft.No;
			this.txtName.Size = new Size(352, 29);
			this.txtName.TabIndex = 1;
			this.c1ThemeController1.SetTheme(this.txtName, "(default)");
			// 
			// lblAddressInfo2
			// 
			this.lblAddressInfo2.AutoSize = true;
			this.lblAddressInfo2.Cursor = Cursors.Default;
			this.lblAddressInfo2.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblAddressInfo2.Location = new Point(0, 135);
			this.lblAddressInfo2.Margin = new Padding(4, 0, 4, 0);
			this.lblAddressInfo2.Name = "lblAddressInfo2";
			this.lblAddressInfo2.RightToLeft = RightToLeft.No;
			this.lblAddressInfo2.Size = new Size(136, 21);
			this.lblAddressInfo2.TabIndex = 12;
			this.lblAddressInfo2.Text = "Ship To Address 2:";
			this.c1ThemeController1.SetTheme(this.lblAddressInfo2, "(default)");
			// 
			// lblCityStateZipInfo
			// 
			this.lblCityStateZipInfo.AutoSize = true;
			this.lblCityStateZipInfo.Cursor = Cursors.Default;
			this.lblCityStateZipInfo.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblCityStateZipInfo.Location = new Point(0, 202);
			this.lblCityStateZipInfo.Margin = new Padding(4, 0, 4, 0);
			this.lblCityStateZipInfo.Name = "lblCityStateZipInfo";
			this.lblCityStateZipInfo.RightToLeft = RightToLeft.No;
			this.lblCityStateZipInfo.Size = new Size(161, 21);
			this.lblCityStateZipInfo.TabIndex = 11;
			this.lblCityStateZipInfo.Text = "Ship To City, State, Zip";
			this.c1ThemeController1.SetTheme(this.lblCityStateZipInfo, "(default)");
			// 
			// lblAddressInfo
			// 
			this.lblAddressInfo.AutoSize = true;
			this.lblAddressInfo.Cursor = Cursors.Default;
			this.lblAddressInfo.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblAddressInfo.Location = new Point(0, 68);
			this.lblAddressInfo.Margin = new Padding(4, 0, 4, 0);
			this.lblAddressInfo.Name = "lblAddressInfo";
			this.lblAddressInfo.RightToLeft = RightToLeft.No;
			this.lblAddressInfo.Size = new Size(123, 21);
			this.lblAddressInfo.TabIndex = 10;
			this.lblAddressInfo.Text = "Ship To Address:";
			this.c1ThemeController1.SetTheme(this.lblAddressInfo, "(default)");
			// 
			// lblNameInfo
			// 
			this.lblNameInfo.Cursor = Cursors.Default;
			this.lblNameInfo.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblNameInfo.Location = new Point(0, 0);
			this.lblNameInfo.Margin = new Padding(4, 0, 4, 0);
			this.lblNameInfo.Name = "lblNameInfo";
			this.lblNameInfo.RightToLeft = RightToLeft.No;
			this.lblNameInfo.Size = new Size(116, 20);
			this.lblNameInfo.TabIndex = 9;
			this.lblNameInfo.Text = "Ship To Name:";
			this.c1ThemeController1.SetTheme(this.lblNameInfo, "(default)");
			// 
			// lbShipTo
			// 
			this.lbShipTo.FormattingEnabled = true;
			this.lbShipTo.ItemHeight = 21;
			this.lbShipTo.Location = new Point(18, 14);
			this.lbShipTo.Margin = new Padding(4);
			this.lbShipTo.Name = "lbShipTo";
			this.lbShipTo.Size = new Size(320, 361);
			this.lbShipTo.TabIndex = 9;
			this.c1ThemeController1.SetTheme(this.lbShipTo, "(default)");
			this.lbShipTo.SelectedIndexChanged += new System.EventHandler(this.lbShipTo_SelectedIndexChanged);
			// 
			// ShipToFrm
			// 
			this.AutoScaleDimensions = new SizeF(9F, 21F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			this.ClientSize = new Size(727, 388);
			this.Controls.Add(this.lbShipTo);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.pnlInfo);
			this.Cursor = Cursors.Default;
			this.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Location = new Point(3, 22);
			this.Margin = new Padding(4);
			this.Name = "ShipToFrm";
			this.RightToLeft = RightToLeft.No;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Ship to Information";
			this.c1ThemeController1.SetTheme(this, "(default)");
			this.Load += new System.EventHandler(this.ShipToFrm_Load);
			this.pnlInfo.ResumeLayout(false);
			this.pnlInfo.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
