namespace TrendsInventory.Forms
{
    partial class FrmTransfer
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTransfer));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.GridInventory = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.grpFind = new System.Windows.Forms.GroupBox();
            this.lblItemCount = new System.Windows.Forms.Label();
            this.lblFind1 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblFind2 = new System.Windows.Forms.Label();
            this.cboFindColumn = new System.Windows.Forms.ComboBox();
            this.grpSelect = new System.Windows.Forms.GroupBox();
            this.rdoSelPurge = new System.Windows.Forms.RadioButton();
            this.rdoSelOwnership = new System.Windows.Forms.RadioButton();
            this.rdoSelStatus = new System.Windows.Forms.RadioButton();
            this.rdoSelPid = new System.Windows.Forms.RadioButton();
            this.rdoSelBuilding = new System.Windows.Forms.RadioButton();
            this.rdoSelRoom = new System.Windows.Forms.RadioButton();
            this.rdoSelSite = new System.Windows.Forms.RadioButton();
            this.rdoSelEquipment = new System.Windows.Forms.RadioButton();
            this.rdoSelDate = new System.Windows.Forms.RadioButton();
            this.rdoSelAsset = new System.Windows.Forms.RadioButton();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.grpTrxAsset = new System.Windows.Forms.GroupBox();
            this.lblTrxAsset1 = new System.Windows.Forms.Label();
            this.cboTrxAssets = new System.Windows.Forms.ComboBox();
            this.grpTrxOwner = new System.Windows.Forms.GroupBox();
            this.lblTrxOwnership1 = new System.Windows.Forms.Label();
            this.cboTrxOwnership = new System.Windows.Forms.ComboBox();
            this.grpTrxEquipment = new System.Windows.Forms.GroupBox();
            this.lblTrxEquipment1 = new System.Windows.Forms.Label();
            this.cboTrxEquipment = new System.Windows.Forms.ComboBox();
            this.grpTrxPid = new System.Windows.Forms.GroupBox();
            this.lblTrxPid1 = new System.Windows.Forms.Label();
            this.cboTrxPids = new System.Windows.Forms.ComboBox();
            this.grpTrxSite = new System.Windows.Forms.GroupBox();
            this.lblTrxSite1 = new System.Windows.Forms.Label();
            this.cboTrxSites = new System.Windows.Forms.ComboBox();
            this.grpTrxBuilding = new System.Windows.Forms.GroupBox();
            this.lblTrxBuilding1 = new System.Windows.Forms.Label();
            this.cboTrxBuildings = new System.Windows.Forms.ComboBox();
            this.grpTrxRoom = new System.Windows.Forms.GroupBox();
            this.lblTrxRoom1 = new System.Windows.Forms.Label();
            this.cboTrxRooms = new System.Windows.Forms.ComboBox();
            this.grpTrxStatus = new System.Windows.Forms.GroupBox();
            this.lblTrxStatus1 = new System.Windows.Forms.Label();
            this.cboTrxStatus = new System.Windows.Forms.ComboBox();
            this.rdoDatePurchased = new System.Windows.Forms.RadioButton();
            this.rdoDateReceived = new System.Windows.Forms.RadioButton();
            this.rdoDateDeleted = new System.Windows.Forms.RadioButton();
            this.lblTrxDate = new System.Windows.Forms.Label();
            this.grpTrxPurge = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPurge = new System.Windows.Forms.Button();
            this.grpTrxDate = new System.Windows.Forms.GroupBox();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridInventory)).BeginInit();
            this.grpFind.SuspendLayout();
            this.grpSelect.SuspendLayout();
            this.grpTrxAsset.SuspendLayout();
            this.grpTrxOwner.SuspendLayout();
            this.grpTrxEquipment.SuspendLayout();
            this.grpTrxPid.SuspendLayout();
            this.grpTrxSite.SuspendLayout();
            this.grpTrxBuilding.SuspendLayout();
            this.grpTrxRoom.SuspendLayout();
            this.grpTrxStatus.SuspendLayout();
            this.grpTrxPurge.SuspendLayout();
            this.grpTrxDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridInventory
            // 
            this.GridInventory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridInventory.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.GridInventory.ColumnInfo = resources.GetString("GridInventory.ColumnInfo");
            this.GridInventory.ExtendLastCol = true;
            this.GridInventory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridInventory.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridInventory.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridInventory.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridInventory.Location = new System.Drawing.Point(12, 12);
            this.GridInventory.Margin = new System.Windows.Forms.Padding(4);
            this.GridInventory.Name = "GridInventory";
            this.GridInventory.Rows.Count = 1;
            this.GridInventory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridInventory.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.GridInventory.Size = new System.Drawing.Size(926, 339);
            this.GridInventory.TabIndex = 107;
            this.c1ThemeController1.SetTheme(this.GridInventory, "(default)");
            this.GridInventory.Tree.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.GridInventory.RowColChange += new System.EventHandler(this.GridInventory_RowColChange);
            this.GridInventory.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridInventory_BeforeEdit);
            this.GridInventory.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridInventory_AfterEdit);
            // 
            // grpFind
            // 
            this.grpFind.Controls.Add(this.lblItemCount);
            this.grpFind.Controls.Add(this.lblFind1);
            this.grpFind.Controls.Add(this.btnSearch);
            this.grpFind.Controls.Add(this.lblFind2);
            this.grpFind.Controls.Add(this.cboFindColumn);
            this.grpFind.Location = new System.Drawing.Point(13, 360);
            this.grpFind.Name = "grpFind";
            this.grpFind.Size = new System.Drawing.Size(186, 188);
            this.grpFind.TabIndex = 110;
            this.grpFind.TabStop = false;
            this.grpFind.Text = " Filter Items: ";
            this.c1ThemeController1.SetTheme(this.grpFind, "(default)");
            // 
            // lblItemCount
            // 
            this.lblItemCount.AutoSize = true;
            this.lblItemCount.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCount.Location = new System.Drawing.Point(18, 160);
            this.lblItemCount.Name = "lblItemCount";
            this.lblItemCount.Size = new System.Drawing.Size(94, 21);
            this.lblItemCount.TabIndex = 180;
            this.lblItemCount.Text = "Total Items:";
            this.c1ThemeController1.SetTheme(this.lblItemCount, "(default)");
            this.lblItemCount.Visible = false;
            // 
            // lblFind1
            // 
            this.lblFind1.AutoSize = true;
            this.lblFind1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFind1.Location = new System.Drawing.Point(37, 44);
            this.lblFind1.Name = "lblFind1";
            this.lblFind1.Size = new System.Drawing.Size(80, 20);
            this.lblFind1.TabIndex = 179;
            this.lblFind1.Text = "Find Items:";
            this.c1ThemeController1.SetTheme(this.lblFind1, "(default)");
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(128, 36);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(42, 42);
            this.btnSearch.TabIndex = 178;
            this.c1ThemeController1.SetTheme(this.btnSearch, "(default)");
            this.toolTip1.SetToolTip(this.btnSearch, " Advanced Search ");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblFind2
            // 
            this.lblFind2.AutoSize = true;
            this.lblFind2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFind2.Location = new System.Drawing.Point(14, 92);
            this.lblFind2.Name = "lblFind2";
            this.lblFind2.Size = new System.Drawing.Size(97, 20);
            this.lblFind2.TabIndex = 162;
            this.lblFind2.Text = "View column:";
            this.c1ThemeController1.SetTheme(this.lblFind2, "(default)");
            // 
            // cboFindColumn
            // 
            this.cboFindColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFindColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFindColumn.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFindColumn.FormattingEnabled = true;
            this.cboFindColumn.Location = new System.Drawing.Point(18, 118);
            this.cboFindColumn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboFindColumn.Name = "cboFindColumn";
            this.cboFindColumn.Size = new System.Drawing.Size(152, 28);
            this.cboFindColumn.TabIndex = 161;
            this.cboFindColumn.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFindColumn, "(default)");
            this.cboFindColumn.SelectedIndexChanged += new System.EventHandler(this.cboFindColumn_SelectedIndexChanged);
            // 
            // grpSelect
            // 
            this.grpSelect.Controls.Add(this.rdoSelPurge);
            this.grpSelect.Controls.Add(this.rdoSelOwnership);
            this.grpSelect.Controls.Add(this.rdoSelStatus);
            this.grpSelect.Controls.Add(this.rdoSelPid);
            this.grpSelect.Controls.Add(this.rdoSelBuilding);
            this.grpSelect.Controls.Add(this.rdoSelRoom);
            this.grpSelect.Controls.Add(this.rdoSelSite);
            this.grpSelect.Controls.Add(this.rdoSelEquipment);
            this.grpSelect.Controls.Add(this.rdoSelDate);
            this.grpSelect.Controls.Add(this.rdoSelAsset);
            this.grpSelect.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSelect.Location = new System.Drawing.Point(208, 360);
            this.grpSelect.Name = "grpSelect";
            this.grpSelect.Size = new System.Drawing.Size(266, 188);
            this.grpSelect.TabIndex = 111;
            this.grpSelect.TabStop = false;
            this.grpSelect.Text = "Select Category For Transfer:";
            this.c1ThemeController1.SetTheme(this.grpSelect, "(default)");
            // 
            // rdoSelPurge
            // 
            this.rdoSelPurge.AutoSize = true;
            this.rdoSelPurge.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSelPurge.Location = new System.Drawing.Point(144, 148);
            this.rdoSelPurge.Name = "rdoSelPurge";
            this.rdoSelPurge.Size = new System.Drawing.Size(68, 24);
            this.rdoSelPurge.TabIndex = 169;
            this.rdoSelPurge.Text = "Purge";
            this.c1ThemeController1.SetTheme(this.rdoSelPurge, "(default)");
            this.rdoSelPurge.UseVisualStyleBackColor = true;
            this.rdoSelPurge.CheckedChanged += new System.EventHandler(this.rdoHandleSelect_CheckedChanged);
            // 
            // rdoSelOwnership
            // 
            this.rdoSelOwnership.AutoSize = true;
            this.rdoSelOwnership.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSelOwnership.Location = new System.Drawing.Point(18, 148);
            this.rdoSelOwnership.Name = "rdoSelOwnership";
            this.rdoSelOwnership.Size = new System.Drawing.Size(97, 24);
            this.rdoSelOwnership.TabIndex = 168;
            this.rdoSelOwnership.Text = "Ownership";
            this.c1ThemeController1.SetTheme(this.rdoSelOwnership, "(default)");
            this.rdoSelOwnership.UseVisualStyleBackColor = true;
            this.rdoSelOwnership.CheckedChanged += new System.EventHandler(this.rdoHandleSelect_CheckedChanged);
            // 
            // rdoSelStatus
            // 
            this.rdoSelStatus.AutoSize = true;
            this.rdoSelStatus.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSelStatus.Location = new System.Drawing.Point(144, 118);
            this.rdoSelStatus.Name = "rdoSelStatus";
            this.rdoSelStatus.Size = new System.Drawing.Size(67, 24);
            this.rdoSelStatus.TabIndex = 167;
            this.rdoSelStatus.Text = "Status";
            this.c1ThemeController1.SetTheme(this.rdoSelStatus, "(default)");
            this.rdoSelStatus.UseVisualStyleBackColor = true;
            this.rdoSelStatus.CheckedChanged += new System.EventHandler(this.rdoHandleSelect_CheckedChanged);
            // 
            // rdoSelPid
            // 
            this.rdoSelPid.AutoSize = true;
            this.rdoSelPid.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSelPid.Location = new System.Drawing.Point(18, 118);
            this.rdoSelPid.Name = "rdoSelPid";
            this.rdoSelPid.Size = new System.Drawing.Size(48, 24);
            this.rdoSelPid.TabIndex = 166;
            this.rdoSelPid.Text = "Pid";
            this.c1ThemeController1.SetTheme(this.rdoSelPid, "(default)");
            this.rdoSelPid.UseVisualStyleBackColor = true;
            this.rdoSelPid.CheckedChanged += new System.EventHandler(this.rdoHandleSelect_CheckedChanged);
            // 
            // rdoSelBuilding
            // 
            this.rdoSelBuilding.AutoSize = true;
            this.rdoSelBuilding.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSelBuilding.Location = new System.Drawing.Point(144, 58);
            this.rdoSelBuilding.Name = "rdoSelBuilding";
            this.rdoSelBuilding.Size = new System.Drawing.Size(82, 24);
            this.rdoSelBuilding.TabIndex = 165;
            this.rdoSelBuilding.Text = "Building";
            this.c1ThemeController1.SetTheme(this.rdoSelBuilding, "(default)");
            this.rdoSelBuilding.UseVisualStyleBackColor = true;
            this.rdoSelBuilding.CheckedChanged += new System.EventHandler(this.rdoHandleSelect_CheckedChanged);
            // 
            // rdoSelRoom
            // 
            this.rdoSelRoom.AutoSize = true;
            this.rdoSelRoom.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSelRoom.Location = new System.Drawing.Point(144, 88);
            this.rdoSelRoom.Name = "rdoSelRoom";
            this.rdoSelRoom.Size = new System.Drawing.Size(67, 24);
            this.rdoSelRoom.TabIndex = 165;
            this.rdoSelRoom.Text = "Room";
            this.c1ThemeController1.SetTheme(this.rdoSelRoom, "(default)");
            this.rdoSelRoom.UseVisualStyleBackColor = true;
            this.rdoSelRoom.CheckedChanged += new System.EventHandler(this.rdoHandleSelect_CheckedChanged);
            // 
            // rdoSelSite
            // 
            this.rdoSelSite.AutoSize = true;
            this.rdoSelSite.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSelSite.Location = new System.Drawing.Point(144, 28);
            this.rdoSelSite.Name = "rdoSelSite";
            this.rdoSelSite.Size = new System.Drawing.Size(52, 24);
            this.rdoSelSite.TabIndex = 164;
            this.rdoSelSite.Text = "Site";
            this.c1ThemeController1.SetTheme(this.rdoSelSite, "(default)");
            this.rdoSelSite.UseVisualStyleBackColor = true;
            this.rdoSelSite.CheckedChanged += new System.EventHandler(this.rdoHandleSelect_CheckedChanged);
            // 
            // rdoSelEquipment
            // 
            this.rdoSelEquipment.AutoSize = true;
            this.rdoSelEquipment.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSelEquipment.Location = new System.Drawing.Point(18, 88);
            this.rdoSelEquipment.Name = "rdoSelEquipment";
            this.rdoSelEquipment.Size = new System.Drawing.Size(99, 24);
            this.rdoSelEquipment.TabIndex = 163;
            this.rdoSelEquipment.Text = "Equipment";
            this.c1ThemeController1.SetTheme(this.rdoSelEquipment, "(default)");
            this.rdoSelEquipment.UseVisualStyleBackColor = true;
            this.rdoSelEquipment.CheckedChanged += new System.EventHandler(this.rdoHandleSelect_CheckedChanged);
            // 
            // rdoSelDate
            // 
            this.rdoSelDate.AutoSize = true;
            this.rdoSelDate.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSelDate.Location = new System.Drawing.Point(18, 58);
            this.rdoSelDate.Name = "rdoSelDate";
            this.rdoSelDate.Size = new System.Drawing.Size(59, 24);
            this.rdoSelDate.TabIndex = 162;
            this.rdoSelDate.Text = "Date";
            this.c1ThemeController1.SetTheme(this.rdoSelDate, "(default)");
            this.rdoSelDate.UseVisualStyleBackColor = true;
            this.rdoSelDate.CheckedChanged += new System.EventHandler(this.rdoHandleSelect_CheckedChanged);
            // 
            // rdoSelAsset
            // 
            this.rdoSelAsset.AutoSize = true;
            this.rdoSelAsset.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSelAsset.Location = new System.Drawing.Point(18, 28);
            this.rdoSelAsset.Name = "rdoSelAsset";
            this.rdoSelAsset.Size = new System.Drawing.Size(97, 24);
            this.rdoSelAsset.TabIndex = 161;
            this.rdoSelAsset.Text = "Asset Type";
            this.c1ThemeController1.SetTheme(this.rdoSelAsset, "(default)");
            this.rdoSelAsset.UseVisualStyleBackColor = true;
            this.rdoSelAsset.CheckedChanged += new System.EventHandler(this.rdoHandleSelect_CheckedChanged);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(820, 440);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(111, 31);
            this.btnClear.TabIndex = 112;
            this.btnClear.Text = "Clear";
            this.c1ThemeController1.SetTheme(this.btnClear, "(default)");
            this.toolTip1.SetToolTip(this.btnClear, " Clear filtered items from grid ");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(820, 502);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(111, 31);
            this.btnCancel.TabIndex = 113;
            this.btnCancel.Text = "Cancel";
            this.c1ThemeController1.SetTheme(this.btnCancel, "(default)");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnTransfer
            // 
            this.btnTransfer.Location = new System.Drawing.Point(820, 378);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(111, 31);
            this.btnTransfer.TabIndex = 114;
            this.btnTransfer.Text = "Transfer";
            this.c1ThemeController1.SetTheme(this.btnTransfer, "(default)");
            this.toolTip1.SetToolTip(this.btnTransfer, " Transfer items to new category ");
            this.btnTransfer.UseVisualStyleBackColor = true;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // grpTrxAsset
            // 
            this.grpTrxAsset.Controls.Add(this.lblTrxAsset1);
            this.grpTrxAsset.Controls.Add(this.cboTrxAssets);
            this.grpTrxAsset.Location = new System.Drawing.Point(1100, 0);
            this.grpTrxAsset.Name = "grpTrxAsset";
            this.grpTrxAsset.Size = new System.Drawing.Size(316, 188);
            this.grpTrxAsset.TabIndex = 115;
            this.grpTrxAsset.TabStop = false;
            this.grpTrxAsset.Text = "Transfer Asset Type:";
            this.c1ThemeController1.SetTheme(this.grpTrxAsset, "(default)");
            this.grpTrxAsset.Visible = false;
            // 
            // lblTrxAsset1
            // 
            this.lblTrxAsset1.AutoSize = true;
            this.lblTrxAsset1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrxAsset1.Location = new System.Drawing.Point(24, 36);
            this.lblTrxAsset1.Name = "lblTrxAsset1";
            this.lblTrxAsset1.Size = new System.Drawing.Size(84, 20);
            this.lblTrxAsset1.TabIndex = 181;
            this.lblTrxAsset1.Text = "Transfer To:";
            this.c1ThemeController1.SetTheme(this.lblTrxAsset1, "(default)");
            // 
            // cboTrxAssets
            // 
            this.cboTrxAssets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrxAssets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTrxAssets.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTrxAssets.FormattingEnabled = true;
            this.cboTrxAssets.Location = new System.Drawing.Point(28, 62);
            this.cboTrxAssets.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTrxAssets.Name = "cboTrxAssets";
            this.cboTrxAssets.Size = new System.Drawing.Size(260, 28);
            this.cboTrxAssets.TabIndex = 163;
            this.cboTrxAssets.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboTrxAssets, "(default)");
            // 
            // grpTrxOwner
            // 
            this.grpTrxOwner.Controls.Add(this.lblTrxOwnership1);
            this.grpTrxOwner.Controls.Add(this.cboTrxOwnership);
            this.grpTrxOwner.Location = new System.Drawing.Point(1200, 200);
            this.grpTrxOwner.Name = "grpTrxOwner";
            this.grpTrxOwner.Size = new System.Drawing.Size(316, 188);
            this.grpTrxOwner.TabIndex = 116;
            this.grpTrxOwner.TabStop = false;
            this.grpTrxOwner.Text = "Transfer Ownership:";
            this.c1ThemeController1.SetTheme(this.grpTrxOwner, "(default)");
            this.grpTrxOwner.Visible = false;
            // 
            // lblTrxOwnership1
            // 
            this.lblTrxOwnership1.AutoSize = true;
            this.lblTrxOwnership1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrxOwnership1.Location = new System.Drawing.Point(24, 36);
            this.lblTrxOwnership1.Name = "lblTrxOwnership1";
            this.lblTrxOwnership1.Size = new System.Drawing.Size(84, 20);
            this.lblTrxOwnership1.TabIndex = 180;
            this.lblTrxOwnership1.Text = "Transfer To:";
            this.c1ThemeController1.SetTheme(this.lblTrxOwnership1, "(default)");
            // 
            // cboTrxOwnership
            // 
            this.cboTrxOwnership.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrxOwnership.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTrxOwnership.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTrxOwnership.FormattingEnabled = true;
            this.cboTrxOwnership.Location = new System.Drawing.Point(28, 62);
            this.cboTrxOwnership.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTrxOwnership.Name = "cboTrxOwnership";
            this.cboTrxOwnership.Size = new System.Drawing.Size(260, 28);
            this.cboTrxOwnership.TabIndex = 163;
            this.cboTrxOwnership.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboTrxOwnership, "(default)");
            // 
            // grpTrxEquipment
            // 
            this.grpTrxEquipment.Controls.Add(this.lblTrxEquipment1);
            this.grpTrxEquipment.Controls.Add(this.cboTrxEquipment);
            this.grpTrxEquipment.Location = new System.Drawing.Point(1200, 50);
            this.grpTrxEquipment.Name = "grpTrxEquipment";
            this.grpTrxEquipment.Size = new System.Drawing.Size(316, 188);
            this.grpTrxEquipment.TabIndex = 117;
            this.grpTrxEquipment.TabStop = false;
            this.grpTrxEquipment.Text = "Transfer Equipment:";
            this.c1ThemeController1.SetTheme(this.grpTrxEquipment, "(default)");
            this.grpTrxEquipment.Visible = false;
            // 
            // lblTrxEquipment1
            // 
            this.lblTrxEquipment1.AutoSize = true;
            this.lblTrxEquipment1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrxEquipment1.Location = new System.Drawing.Point(24, 36);
            this.lblTrxEquipment1.Name = "lblTrxEquipment1";
            this.lblTrxEquipment1.Size = new System.Drawing.Size(84, 20);
            this.lblTrxEquipment1.TabIndex = 181;
            this.lblTrxEquipment1.Text = "Transfer To:";
            this.c1ThemeController1.SetTheme(this.lblTrxEquipment1, "(default)");
            // 
            // cboTrxEquipment
            // 
            this.cboTrxEquipment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrxEquipment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTrxEquipment.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTrxEquipment.FormattingEnabled = true;
            this.cboTrxEquipment.Location = new System.Drawing.Point(28, 62);
            this.cboTrxEquipment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTrxEquipment.Name = "cboTrxEquipment";
            this.cboTrxEquipment.Size = new System.Drawing.Size(260, 28);
            this.cboTrxEquipment.TabIndex = 163;
            this.cboTrxEquipment.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboTrxEquipment, "(default)");
            // 
            // grpTrxPid
            // 
            this.grpTrxPid.Controls.Add(this.lblTrxPid1);
            this.grpTrxPid.Controls.Add(this.cboTrxPids);
            this.grpTrxPid.Location = new System.Drawing.Point(1150, 150);
            this.grpTrxPid.Name = "grpTrxPid";
            this.grpTrxPid.Size = new System.Drawing.Size(316, 188);
            this.grpTrxPid.TabIndex = 118;
            this.grpTrxPid.TabStop = false;
            this.grpTrxPid.Text = "Transfer Pid:";
            this.c1ThemeController1.SetTheme(this.grpTrxPid, "(default)");
            this.grpTrxPid.Visible = false;
            // 
            // lblTrxPid1
            // 
            this.lblTrxPid1.AutoSize = true;
            this.lblTrxPid1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrxPid1.Location = new System.Drawing.Point(24, 36);
            this.lblTrxPid1.Name = "lblTrxPid1";
            this.lblTrxPid1.Size = new System.Drawing.Size(84, 20);
            this.lblTrxPid1.TabIndex = 170;
            this.lblTrxPid1.Text = "Transfer To:";
            this.lblTrxPid1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTrxPid1, "(default)");
            // 
            // cboTrxPids
            // 
            this.cboTrxPids.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrxPids.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTrxPids.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTrxPids.FormattingEnabled = true;
            this.cboTrxPids.Location = new System.Drawing.Point(28, 62);
            this.cboTrxPids.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTrxPids.Name = "cboTrxPids";
            this.cboTrxPids.Size = new System.Drawing.Size(260, 28);
            this.cboTrxPids.TabIndex = 169;
            this.cboTrxPids.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboTrxPids, "(default)");
            // 
            // grpTrxSite
            // 
            this.grpTrxSite.Controls.Add(this.lblTrxSite1);
            this.grpTrxSite.Controls.Add(this.cboTrxSites);
            this.grpTrxSite.Location = new System.Drawing.Point(1100, 250);
            this.grpTrxSite.Name = "grpTrxSite";
            this.grpTrxSite.Size = new System.Drawing.Size(316, 188);
            this.grpTrxSite.TabIndex = 119;
            this.grpTrxSite.TabStop = false;
            this.grpTrxSite.Text = "Transfer Site:";
            this.c1ThemeController1.SetTheme(this.grpTrxSite, "(default)");
            this.grpTrxSite.Visible = false;
            // 
            // lblTrxSite1
            // 
            this.lblTrxSite1.AutoSize = true;
            this.lblTrxSite1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrxSite1.Location = new System.Drawing.Point(24, 36);
            this.lblTrxSite1.Name = "lblTrxSite1";
            this.lblTrxSite1.Size = new System.Drawing.Size(84, 20);
            this.lblTrxSite1.TabIndex = 180;
            this.lblTrxSite1.Text = "Transfer To:";
            this.c1ThemeController1.SetTheme(this.lblTrxSite1, "(default)");
            // 
            // cboTrxSites
            // 
            this.cboTrxSites.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrxSites.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTrxSites.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTrxSites.FormattingEnabled = true;
            this.cboTrxSites.Location = new System.Drawing.Point(28, 62);
            this.cboTrxSites.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTrxSites.Name = "cboTrxSites";
            this.cboTrxSites.Size = new System.Drawing.Size(260, 28);
            this.cboTrxSites.TabIndex = 163;
            this.cboTrxSites.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboTrxSites, "(default)");
            // 
            // grpTrxBuilding
            // 
            this.grpTrxBuilding.Controls.Add(this.lblTrxBuilding1);
            this.grpTrxBuilding.Controls.Add(this.cboTrxBuildings);
            this.grpTrxBuilding.Location = new System.Drawing.Point(1150, 300);
            this.grpTrxBuilding.Name = "grpTrxBuilding";
            this.grpTrxBuilding.Size = new System.Drawing.Size(316, 188);
            this.grpTrxBuilding.TabIndex = 120;
            this.grpTrxBuilding.TabStop = false;
            this.grpTrxBuilding.Text = "Transfer Building:";
            this.c1ThemeController1.SetTheme(this.grpTrxBuilding, "(default)");
            this.grpTrxBuilding.Visible = false;
            // 
            // lblTrxBuilding1
            // 
            this.lblTrxBuilding1.AutoSize = true;
            this.lblTrxBuilding1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrxBuilding1.Location = new System.Drawing.Point(24, 36);
            this.lblTrxBuilding1.Name = "lblTrxBuilding1";
            this.lblTrxBuilding1.Size = new System.Drawing.Size(84, 20);
            this.lblTrxBuilding1.TabIndex = 180;
            this.lblTrxBuilding1.Text = "Transfer To:";
            this.c1ThemeController1.SetTheme(this.lblTrxBuilding1, "(default)");
            // 
            // cboTrxBuildings
            // 
            this.cboTrxBuildings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrxBuildings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTrxBuildings.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTrxBuildings.FormattingEnabled = true;
            this.cboTrxBuildings.Location = new System.Drawing.Point(28, 62);
            this.cboTrxBuildings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTrxBuildings.Name = "cboTrxBuildings";
            this.cboTrxBuildings.Size = new System.Drawing.Size(260, 28);
            this.cboTrxBuildings.TabIndex = 163;
            this.cboTrxBuildings.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboTrxBuildings, "(default)");
            // 
            // grpTrxRoom
            // 
            this.grpTrxRoom.Controls.Add(this.lblTrxRoom1);
            this.grpTrxRoom.Controls.Add(this.cboTrxRooms);
            this.grpTrxRoom.Location = new System.Drawing.Point(1200, 360);
            this.grpTrxRoom.Name = "grpTrxRoom";
            this.grpTrxRoom.Size = new System.Drawing.Size(316, 188);
            this.grpTrxRoom.TabIndex = 121;
            this.grpTrxRoom.TabStop = false;
            this.grpTrxRoom.Text = "Transfer Room:";
            this.c1ThemeController1.SetTheme(this.grpTrxRoom, "(default)");
            this.grpTrxRoom.Visible = false;
            // 
            // lblTrxRoom1
            // 
            this.lblTrxRoom1.AutoSize = true;
            this.lblTrxRoom1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrxRoom1.Location = new System.Drawing.Point(24, 36);
            this.lblTrxRoom1.Name = "lblTrxRoom1";
            this.lblTrxRoom1.Size = new System.Drawing.Size(84, 20);
            this.lblTrxRoom1.TabIndex = 180;
            this.lblTrxRoom1.Text = "Transfer To:";
            this.c1ThemeController1.SetTheme(this.lblTrxRoom1, "(default)");
            // 
            // cboTrxRooms
            // 
            this.cboTrxRooms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrxRooms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTrxRooms.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTrxRooms.FormattingEnabled = true;
            this.cboTrxRooms.Location = new System.Drawing.Point(28, 62);
            this.cboTrxRooms.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTrxRooms.Name = "cboTrxRooms";
            this.cboTrxRooms.Size = new System.Drawing.Size(260, 28);
            this.cboTrxRooms.TabIndex = 163;
            this.cboTrxRooms.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboTrxRooms, "(default)");
            // 
            // grpTrxStatus
            // 
            this.grpTrxStatus.Controls.Add(this.lblTrxStatus1);
            this.grpTrxStatus.Controls.Add(this.cboTrxStatus);
            this.grpTrxStatus.Location = new System.Drawing.Point(1100, 100);
            this.grpTrxStatus.Name = "grpTrxStatus";
            this.grpTrxStatus.Size = new System.Drawing.Size(316, 188);
            this.grpTrxStatus.TabIndex = 122;
            this.grpTrxStatus.TabStop = false;
            this.grpTrxStatus.Text = "Transfer Status:";
            this.c1ThemeController1.SetTheme(this.grpTrxStatus, "(default)");
            this.grpTrxStatus.Visible = false;
            // 
            // lblTrxStatus1
            // 
            this.lblTrxStatus1.AutoSize = true;
            this.lblTrxStatus1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrxStatus1.Location = new System.Drawing.Point(24, 36);
            this.lblTrxStatus1.Name = "lblTrxStatus1";
            this.lblTrxStatus1.Size = new System.Drawing.Size(84, 20);
            this.lblTrxStatus1.TabIndex = 180;
            this.lblTrxStatus1.Text = "Transfer To:";
            this.c1ThemeController1.SetTheme(this.lblTrxStatus1, "(default)");
            // 
            // cboTrxStatus
            // 
            this.cboTrxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrxStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTrxStatus.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTrxStatus.FormattingEnabled = true;
            this.cboTrxStatus.Location = new System.Drawing.Point(28, 62);
            this.cboTrxStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTrxStatus.Name = "cboTrxStatus";
            this.cboTrxStatus.Size = new System.Drawing.Size(140, 28);
            this.cboTrxStatus.TabIndex = 163;
            this.cboTrxStatus.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboTrxStatus, "(default)");
            // 
            // rdoDatePurchased
            // 
            this.rdoDatePurchased.AutoSize = true;
            this.rdoDatePurchased.Checked = true;
            this.rdoDatePurchased.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDatePurchased.Location = new System.Drawing.Point(18, 28);
            this.rdoDatePurchased.Name = "rdoDatePurchased";
            this.rdoDatePurchased.Size = new System.Drawing.Size(94, 24);
            this.rdoDatePurchased.TabIndex = 193;
            this.rdoDatePurchased.TabStop = true;
            this.rdoDatePurchased.Text = "Purchased";
            this.c1ThemeController1.SetTheme(this.rdoDatePurchased, "(default)");
            this.rdoDatePurchased.UseVisualStyleBackColor = true;
            // 
            // rdoDateReceived
            // 
            this.rdoDateReceived.AutoSize = true;
            this.rdoDateReceived.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDateReceived.Location = new System.Drawing.Point(18, 58);
            this.rdoDateReceived.Name = "rdoDateReceived";
            this.rdoDateReceived.Size = new System.Drawing.Size(87, 24);
            this.rdoDateReceived.TabIndex = 194;
            this.rdoDateReceived.Text = "Received";
            this.c1ThemeController1.SetTheme(this.rdoDateReceived, "(default)");
            this.rdoDateReceived.UseVisualStyleBackColor = true;
            // 
            // rdoDateDeleted
            // 
            this.rdoDateDeleted.AutoSize = true;
            this.rdoDateDeleted.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDateDeleted.Location = new System.Drawing.Point(18, 88);
            this.rdoDateDeleted.Name = "rdoDateDeleted";
            this.rdoDateDeleted.Size = new System.Drawing.Size(80, 24);
            this.rdoDateDeleted.TabIndex = 195;
            this.rdoDateDeleted.Text = "Deleted";
            this.c1ThemeController1.SetTheme(this.rdoDateDeleted, "(default)");
            this.rdoDateDeleted.UseVisualStyleBackColor = true;
            // 
            // lblTrxDate
            // 
            this.lblTrxDate.AutoSize = true;
            this.lblTrxDate.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrxDate.Location = new System.Drawing.Point(169, 36);
            this.lblTrxDate.Name = "lblTrxDate";
            this.lblTrxDate.Size = new System.Drawing.Size(84, 20);
            this.lblTrxDate.TabIndex = 196;
            this.lblTrxDate.Text = "Transfer To:";
            this.c1ThemeController1.SetTheme(this.lblTrxDate, "(default)");
            // 
            // grpTrxPurge
            // 
            this.grpTrxPurge.Controls.Add(this.label3);
            this.grpTrxPurge.Controls.Add(this.label2);
            this.grpTrxPurge.Controls.Add(this.label1);
            this.grpTrxPurge.Location = new System.Drawing.Point(488, 360);
            this.grpTrxPurge.Name = "grpTrxPurge";
            this.grpTrxPurge.Size = new System.Drawing.Size(316, 188);
            this.grpTrxPurge.TabIndex = 124;
            this.grpTrxPurge.TabStop = false;
            this.grpTrxPurge.Text = "Purge Selected Items";
            this.c1ThemeController1.SetTheme(this.grpTrxPurge, "(default)");
            this.grpTrxPurge.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(24, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(264, 20);
            this.label3.TabIndex = 182;
            this.label3.Text = "Warning:";
            this.c1ThemeController1.SetTheme(this.label3, "(default)");
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(24, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(264, 52);
            this.label2.TabIndex = 181;
            this.label2.Text = "To continue, select items at the top and click the Transfer button.";
            this.c1ThemeController1.SetTheme(this.label2, "(default)");
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(24, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(264, 52);
            this.label1.TabIndex = 180;
            this.label1.Text = "This option permanently deletes inventory items from the system.";
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            // 
            // btnPurge
            // 
            this.btnPurge.Location = new System.Drawing.Point(820, 409);
            this.btnPurge.Name = "btnPurge";
            this.btnPurge.Size = new System.Drawing.Size(111, 31);
            this.btnPurge.TabIndex = 125;
            this.btnPurge.Text = "Purge";
            this.c1ThemeController1.SetTheme(this.btnPurge, "(default)");
            this.toolTip1.SetToolTip(this.btnPurge, " Delete items from system");
            this.btnPurge.UseVisualStyleBackColor = true;
            this.btnPurge.Visible = false;
            this.btnPurge.Click += new System.EventHandler(this.btnPurge_Click);
            // 
            // grpTrxDate
            // 
            this.grpTrxDate.Controls.Add(this.lblTrxDate);
            this.grpTrxDate.Controls.Add(this.rdoDateDeleted);
            this.grpTrxDate.Controls.Add(this.rdoDateReceived);
            this.grpTrxDate.Controls.Add(this.rdoDatePurchased);
            this.grpTrxDate.Controls.Add(this.dtpDate);
            this.grpTrxDate.Location = new System.Drawing.Point(1150, 25);
            this.grpTrxDate.Name = "grpTrxDate";
            this.grpTrxDate.Size = new System.Drawing.Size(316, 188);
            this.grpTrxDate.TabIndex = 123;
            this.grpTrxDate.TabStop = false;
            this.grpTrxDate.Text = "Transfer Date:";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = " MM/dd/yyyy";
            this.dtpDate.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(173, 62);
            this.dtpDate.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(124, 27);
            this.dtpDate.TabIndex = 192;
            // 
            // FrmTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1550, 885);
            this.Controls.Add(this.btnPurge);
            this.Controls.Add(this.grpTrxPurge);
            this.Controls.Add(this.grpTrxRoom);
            this.Controls.Add(this.grpTrxBuilding);
            this.Controls.Add(this.grpTrxSite);
            this.Controls.Add(this.grpTrxOwner);
            this.Controls.Add(this.grpTrxPid);
            this.Controls.Add(this.grpTrxStatus);
            this.Controls.Add(this.grpTrxEquipment);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.grpSelect);
            this.Controls.Add(this.grpFind);
            this.Controls.Add(this.GridInventory);
            this.Controls.Add(this.grpTrxDate);
            this.Controls.Add(this.grpTrxAsset);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmTransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Transfer Inventory";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTransfer_FormClosed);
            this.Load += new System.EventHandler(this.FrmTransfer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridInventory)).EndInit();
            this.grpFind.ResumeLayout(false);
            this.grpFind.PerformLayout();
            this.grpSelect.ResumeLayout(false);
            this.grpSelect.PerformLayout();
            this.grpTrxAsset.ResumeLayout(false);
            this.grpTrxAsset.PerformLayout();
            this.grpTrxOwner.ResumeLayout(false);
            this.grpTrxOwner.PerformLayout();
            this.grpTrxEquipment.ResumeLayout(false);
            this.grpTrxEquipment.PerformLayout();
            this.grpTrxPid.ResumeLayout(false);
            this.grpTrxPid.PerformLayout();
            this.grpTrxSite.ResumeLayout(false);
            this.grpTrxSite.PerformLayout();
            this.grpTrxBuilding.ResumeLayout(false);
            this.grpTrxBuilding.PerformLayout();
            this.grpTrxRoom.ResumeLayout(false);
            this.grpTrxRoom.PerformLayout();
            this.grpTrxStatus.ResumeLayout(false);
            this.grpTrxStatus.PerformLayout();
            this.grpTrxPurge.ResumeLayout(false);
            this.grpTrxDate.ResumeLayout(false);
            this.grpTrxDate.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.ToolTip toolTip1;
        private C1.Win.C1FlexGrid.C1FlexGrid GridInventory;
        private System.Windows.Forms.GroupBox grpTrxDate;
        private System.Windows.Forms.GroupBox grpFind;
        private System.Windows.Forms.ComboBox cboFindColumn;
        private System.Windows.Forms.Label lblFind2;
        private System.Windows.Forms.GroupBox grpSelect;
        private System.Windows.Forms.RadioButton rdoSelOwnership;
        private System.Windows.Forms.RadioButton rdoSelStatus;
        private System.Windows.Forms.RadioButton rdoSelPid;
        private System.Windows.Forms.RadioButton rdoSelBuilding;
        private System.Windows.Forms.RadioButton rdoSelRoom;
        private System.Windows.Forms.RadioButton rdoSelSite;
        private System.Windows.Forms.RadioButton rdoSelEquipment;
        private System.Windows.Forms.RadioButton rdoSelDate;
        private System.Windows.Forms.RadioButton rdoSelAsset;
        private System.Windows.Forms.RadioButton rdoSelPurge;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnTransfer;
        private System.Windows.Forms.Label lblFind1;
        private System.Windows.Forms.GroupBox grpTrxAsset;
        private System.Windows.Forms.ComboBox cboTrxAssets;
        private System.Windows.Forms.Label lblTrxAsset1;
        private System.Windows.Forms.GroupBox grpTrxOwner;
        private System.Windows.Forms.Label lblTrxOwnership1;
        private System.Windows.Forms.ComboBox cboTrxOwnership;
        private System.Windows.Forms.GroupBox grpTrxEquipment;
        private System.Windows.Forms.Label lblTrxEquipment1;
        private System.Windows.Forms.ComboBox cboTrxEquipment;
        private System.Windows.Forms.GroupBox grpTrxPid;
        private System.Windows.Forms.Label lblTrxPid1;
        private System.Windows.Forms.ComboBox cboTrxPids;
        private System.Windows.Forms.GroupBox grpTrxSite;
        private System.Windows.Forms.Label lblTrxSite1;
        private System.Windows.Forms.ComboBox cboTrxSites;
        private System.Windows.Forms.GroupBox grpTrxBuilding;
        private System.Windows.Forms.Label lblTrxBuilding1;
        private System.Windows.Forms.ComboBox cboTrxBuildings;
        private System.Windows.Forms.GroupBox grpTrxRoom;
        private System.Windows.Forms.Label lblTrxRoom1;
        private System.Windows.Forms.ComboBox cboTrxRooms;
        private System.Windows.Forms.GroupBox grpTrxStatus;
        private System.Windows.Forms.Label lblTrxStatus1;
        private System.Windows.Forms.ComboBox cboTrxStatus;
        private System.Windows.Forms.Label lblItemCount;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.RadioButton rdoDateDeleted;
        private System.Windows.Forms.RadioButton rdoDateReceived;
        private System.Windows.Forms.RadioButton rdoDatePurchased;
        private System.Windows.Forms.Label lblTrxDate;
        private System.Windows.Forms.GroupBox grpTrxPurge;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnPurge;
    }
}
