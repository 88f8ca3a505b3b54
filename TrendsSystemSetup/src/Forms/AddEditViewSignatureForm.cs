/*
 * Shows, replaces, removes and prints the signature image stored for one employee in EMPL_IMAGES.
 * The main constructor stores the business-logic services and employee key, builds the controls,
 * loads the system settings and any existing signature, subscribes to theme changes and shows the
 * form non-modally. Adding a signature takes a path from a cloud picker or a local open-file
 * dialog. saveSignature then re-encodes that file and updates or inserts the row, depending on
 * whether one already exists for the key. Loading and saving keep the "no signature" label and the
 * Print and Delete buttons in step with whether an image is displayed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;
using Serilog;
using System.Drawing;
using System.IO;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.C1Themes;
using TrendsSystemSetup.Classes;

namespace TrendsSystemSetup.forms
{
    internal class AddEditViewSignatureForm : Form
    {
        /// <summary>
        /// Holds the SQL text of the most recent query; each data method overwrites it before
        /// running.
        /// </summary>
        public string SSQL;
        public string employeeName;
        /// <summary>
        /// Key matched against image_empl_autoinc_key in every query this form runs.
        /// </summary>
        private int employeeKey;

        private IContainer components;
        public ToolTip ToolTip1;
        public Button btnPrint;
        public OpenFileDialog Com1Open;
        public Button btnExit;
        public Button btnDelete;
        public Button btnAdd;
        public Label lblSigInfo;
        public PictureBox pbSig;
        private C1ThemeController c1ThemeController1;
        
        public AddEditViewSignatureForm(IBusinessLogic businessLogic,int employeekey, string employeename)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            employeeKey = employeekey;
            employeeName = employeename;
            // Controls must exist before LoadCurrentSignature writes to pbSig and the buttons, and
            // DataAccess and employeeKey must already be set for its query.
            InitializeComponent();
            GetSystemSettings();
            LoadCurrentSignature();
            TopMost = false;
            // Keeps the form in step with later global theme switches; the call below applies the
            // current theme now.
            TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
            setTheme();
            Show();
        }

        /// <summary>
        /// Builds only the layout and leaves BusinessLogic, DataAccess and Logger unset, so the
        /// data-driven handlers need the main constructor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public AddEditViewSignatureForm()
        {
            InitializeComponent();
        }

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private SystemInfoModel SystemSettings { get; set; }
        
        private void setTheme()
        {
            // A theme name the controller rejects is written to the console and the current theme
            // stays.
            try
            {
                c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
        private void GetSystemSettings()
        {
            using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // Keeps only the last item returned; with no items SystemSettings stays null and
                // is passed on that way to SignatureReport.
                foreach (var item in bll.GetSystemSettings())
                {
                    SystemSettings = item;
                }
            }
        }

        private void saveSignature(ref string PicFileNM)
        {
            try
            {
                DataTable dt = new DataTable();
                SSQL = "SELECT signature from empl_images where image_empl_autoinc_key = @key";
                // Row count decides the statement below: a non-zero count takes the Update path,
                // zero takes the Insert path.
                DataTable dataTable = DataAccess.GetDataTable(SSQL, new string[] {"@key", employeeKey.ToString()});
                // An unreadable or non-image file throws here and ends in the catch block, so
                // nothing is written.
                Bitmap image = new Bitmap(PicFileNM);

               
                SqlConnection cn = new SqlConnection();
                cn.ConnectionString = DataAccess.ConnectionString;

                SqlCommand cmd = new SqlCommand();
                if (dataTable.Rows.Count != 0)
                {
                    cmd.CommandText = " Update EMPL_IMAGES set signature = (@sig) WHERE IMAGE_EMPL_Autoinc_key = @key";
                }
                else
                {
                    cmd.CommandText = "Insert into empl_images(image_empl_autoinc_key, signature) values(@key, @sig)";
                }
                cmd.CommandType = CommandType.Text;
                cmd.Connection = cn;
                SqlParameter imageParameter = new SqlParameter("@sig", SqlDbType.Image);
                SqlParameter keyParameter = new SqlParameter("@key", employeeKey);

                MemoryStream ms = new MemoryStream();
                // Copies the bitmap and saves it in the loaded file's RawFormat, so a .jpg is
                // stored as JPEG bytes and a .bmp as bitmap bytes.
                using (Bitmap newbmp = new Bitmap(image))
                {
                    newbmp.Save(ms, image.RawFormat);
                }

                byte[] imgFile = ms.ToArray();
                imageParameter.Value = imgFile;

                cmd.Parameters.Add(imageParameter);
                cmd.Parameters.Add(keyParameter);

                cn.Open();
                // Rows affected; zero means neither the update nor the insert changed anything.
                if (cmd.ExecuteNonQuery() > 0)
                {
                    cn.Close();

                    // Displays the bitmap loaded from the file, not bytes read back from the
                    // database.
                    pbSig.Image=image;

                    lblSigInfo.Visible = false;
                    btnPrint.Enabled = true;
                    btnDelete.Enabled = true;
                }
                else
                {
                    cn.Close();
                    MessageBox.Show("There was an issue saving your signature.", "Employee Signature");
                    lblSigInfo.Visible = true;
                    btnPrint.Enabled = false;
                    btnDelete.Enabled = false;
                }
            }
            catch (Exception e)
            {
                // Errors are shown and logged, and the label and button states stay as they were.
                MessageBox.Show(e.Message);
                Logger.Here().Error(e.Message);
            }
        }
        private void LoadCurrentSignature()
        {
            DataTable dataTable = new DataTable();
            SSQL = "SELECT signature FROM EMPL_IMAGES WHERE IMAGE_EMPL_Autoinc_key = @key";
            dataTable = DataAccess.GetDataTable(SSQL, new string[] { "@key", employeeKey.ToString() });
            // With no row, the controls keep their designer defaults: label visible, Print and
            // Delete disabled.
            if (dataTable.Rows.Count != 0)
            {
                DataRow dr = dataTable.Rows[0];
                try
                {
                    //Get image data which is in bytes from the dataset and set into memory stream
                    using (MemoryStream ms = new MemoryStream((byte[])dr["signature"]))
                    {
                        //Set the image fron the memory stream to the picture box
                        pbSig.Image=Image.FromStream(ms);
                        lblSigInfo.Visible = false;
                        btnPrint.Enabled = true;
                        btnDelete.Enabled = true;
                    }
                    
                }
                catch
                {
                    lblSigInfo.Visible = true;
                    btnPrint.Enabled = false;
                    btnDelete.Enabled = false;
                    pbSig.Image=null;
                }

            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string fullpath;

            if (modSettings.IsOnCloud)
            {
                // In cloud mode the chosen path comes from the picker's FullFilePath after its
                // dialog closes.
                var fm = new SelectFilesCloudForm
                {
                    FileType = 2
                };
                fm.ShowDialog();
                fullpath = fm.FullFilePath;
            }
            else
            {
                var path = modSettings.GetDocsFolder(modSettings.ExportFileType.NoType,
                    modSettings.ValidationOptions.IgnoreInvalidPath);

                Com1Open.InitialDirectory = path.DocPath;
                Com1Open.Title = @"Load Employee Signature";
                Com1Open.Filter = @"Images Files (*.jpg;*.bmp)|*.jpg;*.bmp";
                
                Com1Open.CheckFileExists = true;
                Com1Open.CheckPathExists = true;
                Com1Open.ShowReadOnly = false;
                // Cancelling yields an empty path, which the check below uses to skip saving.
                fullpath = Com1Open.ShowDialog() == DialogResult.OK ? Com1Open.FileName : string.Empty;
            }
            
            if (!string.IsNullOrEmpty(fullpath))
            {
                saveSignature(ref fullpath);
            }

        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Blanks the column but keeps the row, so a later Add finds it and takes the Update
            // path.
            SSQL = "Update empl_images set signature = '' where image_empl_autoinc_key = @key";
            DataAccess.ExecuteCommand(SSQL, new string[] { "@key", employeeKey.ToString() });

            //Clear Picture Box of image
            pbSig.Image=null;

            lblSigInfo.Visible = true;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Passes the settings read at construction and the employee key as text.
            var signatureReport = new SignatureReport(BusinessLogic, SystemSettings, employeeKey.ToString());
            signatureReport.RenderReport();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(Disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(AddEditViewSignatureForm));
            ToolTip1 = new ToolTip(components);
            btnPrint = new Button();
            Com1Open = new OpenFileDialog();
            btnExit = new Button();
            btnDelete = new Button();
            btnAdd = new Button();
            lblSigInfo = new Label();
            pbSig = new PictureBox();
            c1ThemeController1 = new C1ThemeController();
            ((ISupportInitialize)pbSig).BeginInit();
            SuspendLayout();
            // 
            // btnPrint
            // 
            btnPrint.Cursor = Cursors.Default;
            btnPrint.Enabled = false;
            btnPrint.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnPrint.Location = new Point(13, 53);
            btnPrint.Margin = new Padding(4);
            btnPrint.Name = "btnPrint";
            btnPrint.RightToLeft = RightToLeft.No;
            btnPrint.Size = new Size(135, 28);
            btnPrint.TabIndex = 4;
            btnPrint.Text = "&Print";
            c1ThemeController1.SetTheme(btnPrint, "(default)");
            ToolTip1.SetToolTip(btnPrint, "Prints State Form for Signature");
            btnPrint.UseVisualStyleBackColor = false;
            btnPrint.Click += btnPrint_Click;
            // 
            // btnExit
            // 
            btnExit.Cursor = Cursors.Default;
            btnExit.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnExit.Location = new Point(13, 143);
            btnExit.Margin = new Padding(4);
            btnExit.Name = "btnExit";
            btnExit.RightToLeft = RightToLeft.No;
            btnExit.Size = new Size(135, 28);
            btnExit.TabIndex = 2;
            btnExit.Text = "E&xit";
            c1ThemeController1.SetTheme(btnExit, "(default)");
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += btnExit_Click;
            // 
            // btnDelete
            // 
            btnDelete.Cursor = Cursors.Default;
            btnDelete.Enabled = false;
            btnDelete.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDelete.Location = new Point(13, 99);
            btnDelete.Margin = new Padding(4);
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeft = RightToLeft.No;
            btnDelete.Size = new Size(135, 28);
            btnDelete.TabIndex = 1;
            btnDelete.Text = "&Delete";
            c1ThemeController1.SetTheme(btnDelete, "(default)");
            btnDelete.UseVisualStyleBackColor = false;
            btnDelete.Click += btnDelete_Click;
            // 
            // btnAdd
            // 
            btnAdd.Cursor = Cursors.Default;
            btnAdd.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAdd.Location = new Point(13, 9);
            btnAdd.Margin = new Padding(4);
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeft = RightToLeft.No;
            btnAdd.Size = new Size(135, 28);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "&Add";
            c1ThemeController1.SetTheme(btnAdd, "(default)");
            btnAdd.UseVisualStyleBackColor = false;
            btnAdd.Click += btnAdd_Click;
            // 
            // lblSigInfo
            // 
            lblSigInfo.AutoSize = true;
            lblSigInfo.Cursor = Cursors.Default;
            lblSigInfo.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSigInfo.Location = new Point(356, 88);
            lblSigInfo.Margin = new Padding(4, 0, 4, 0);
            lblSigInfo.Name = "lblSigInfo";
            lblSigInfo.RightToLeft = RightToLeft.No;
            lblSigInfo.Size = new Size(156, 16);
            lblSigInfo.TabIndex = 3;
            lblSigInfo.Text = "No Signature In Database";
            c1ThemeController1.SetTheme(lblSigInfo, "(default)");
            // 
            // pbSig
            // 
            pbSig.BorderStyle = BorderStyle.Fixed3D;
            pbSig.Cursor = Cursors.Default;
            pbSig.Location = new Point(156, 8);
            pbSig.Margin = new Padding(4);
            pbSig.Name = "pbSig";
            pbSig.Size = new Size(549, 166);
            pbSig.SizeMode = PictureBoxSizeMode.StretchImage;
            pbSig.TabIndex = 5;
            pbSig.TabStop = false;
            // 
            // AddEditViewSignatureForm
            // 
            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(708, 183);
            Controls.Add(btnPrint);
            Controls.Add(btnExit);
            Controls.Add(btnDelete);
            Controls.Add(btnAdd);
            Controls.Add(lblSigInfo);
            Controls.Add(pbSig);
            Cursor = Cursors.Default;
            Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Location = new Point(3, 22);
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AddEditViewSignatureForm";
            RightToLeft = RightToLeft.No;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Add/Edit/Remove Signature";
            c1ThemeController1.SetTheme(this, "(default)");
            ((ISupportInitialize)pbSig).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
