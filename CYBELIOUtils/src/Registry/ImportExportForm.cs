/*
 * Builds the import/export window's controls and wires their events. InitializeComponent creates
 * each control and assigns it through an internal property. For the buttons, the expand-variables
 * check box, the list and the dialog field, that property's setter moves the matching handler from
 * the old control to the new one, so the handlers in the other part of the class receive events as
 * soon as the form is constructed. The setters for the other controls only store the value.
 * Dispose releases the components container that owns the tooltip and the image list.
 */
namespace CYBELIO.Utils.Registry
{
[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class ImportExportForm : System.Windows.Forms.Form
{

    /// <summary>
    /// This container owns ToolTip1 and ImageList1, which are created with it in
    /// InitializeComponent; it is null until then.
    /// </summary>
    private System.ComponentModel.IContainer components;
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            // The container is disposed only on an explicit Dispose, not from a finalizer, and is
            // skipped if InitializeComponent never ran.
            if (disposing && components != null)
            {
                components.Dispose();
            }
        }
        finally
        {
            // This sits in finally so the base form is disposed even if disposing the container
            // throws.
            base.Dispose(disposing);
        }
    }
    /// <summary>
    /// Sets the defaults the handlers depend on: four preset key paths in the list, a preset save
    /// path, Recursive checked and Expand Variables unchecked. ExportButton is the AcceptButton, so
    /// Enter starts an export. Button images are chosen by key, so each ImageKey must match a name
    /// given to ImageList1's images, which are loaded from the form's resource stream.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExportForm));
        this.ExportButton = new System.Windows.Forms.Button();
        this.lblRegPath = new System.Windows.Forms.Label();
        this.ImportButton = new System.Windows.Forms.Button();
        this.SavePathTextBox = new System.Windows.Forms.TextBox();
        this.Label1 = new System.Windows.Forms.Label();
        this.RecursiveCheckBox = new System.Windows.Forms.CheckBox();
        this.ExpandVariablesCheckBox = new System.Windows.Forms.CheckBox();
        this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.EditButton = new System.Windows.Forms.Button();
        this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
        this.AddButton = new System.Windows.Forms.Button();
        this.DeleteButton = new System.Windows.Forms.Button();
        this.BrowseButton = new System.Windows.Forms.Button();
        this.PathListBox = new System.Windows.Forms.ListBox();
        this.SuspendLayout();
        //
        //ExportButton
        //
        this.ExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.ExportButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
        this.ExportButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.ExportButton.Location = new System.Drawing.Point(924, 294);
        this.ExportButton.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
        this.ExportButton.Name = "ExportButton";
        this.ExportButton.Size = new System.Drawing.Size(113, 42);
        this.ExportButton.TabIndex = 11;
        this.ExportButton.Text = "Export";
        this.ExportButton.UseVisualStyleBackColor = false;
        //
        //lblRegPath
        //
        this.lblRegPath.AutoSize = true;
        this.lblRegPath.Location = new System.Drawing.Point(15, 15);
        this.lblRegPath.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
        this.lblRegPath.Name = "lblRegPath";
        this.lblRegPath.Size = new System.Drawing.Size(149, 26);
        this.lblRegPath.TabIndex = 2;
        this.lblRegPath.Text = "Registry Path:";
        //
        //ImportButton
        //
        this.ImportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.ImportButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
        this.ImportButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.ImportButton.Location = new System.Drawing.Point(799, 294);
        this.ImportButton.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
        this.ImportButton.Name = "ImportButton";
        this.ImportButton.Size = new System.Drawing.Size(113, 42);
        this.ImportButton.TabIndex = 10;
        this.ImportButton.Text = "Import";
        this.ImportButton.UseVisualStyleBackColor = false;
        //
        //SavePathTextBox
        //
        this.SavePathTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.SavePathTextBox.Location = new System.Drawing.Point(185, 216);
        this.SavePathTextBox.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
        this.SavePathTextBox.Name = "SavePathTextBox";
        this.SavePathTextBox.Size = new System.Drawing.Size(786, 32);
        this.SavePathTextBox.TabIndex = 6;
        this.SavePathTextBox.Text = "c:\\RegistryExports\\HKCU-SOFTWARE-SAMPLE.xml";
        //
        //Label1
        //
        this.Label1.AutoSize = true;
        this.Label1.Location = new System.Drawing.Point(46, 219);
        this.Label1.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
        this.Label1.Name = "Label1";
        this.Label1.Size = new System.Drawing.Size(119, 26);
        this.Label1.TabIndex = 2;
        this.Label1.Text = "Save Path:";
        //
        //RecursiveCheckBox
        //
        this.RecursiveCheckBox.AutoSize = true;
        this.RecursiveCheckBox.Checked = true;
        this.RecursiveCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.RecursiveCheckBox.Location = new System.Drawing.Point(185, 258);
        this.RecursiveCheckBox.Name = "RecursiveCheckBox";
        this.RecursiveCheckBox.Size = new System.Drawing.Size(128, 30);
        this.RecursiveCheckBox.TabIndex = 8;
        this.RecursiveCheckBox.Text = "Recursive";
        this.RecursiveCheckBox.UseVisualStyleBackColor = true;
        //
        //ExpandVariablesCheckBox
        //
        this.ExpandVariablesCheckBox.AutoSize = true;
        this.ExpandVariablesCheckBox.Location = new System.Drawing.Point(185, 294);
        this.ExpandVariablesCheckBox.Name = "ExpandVariablesCheckBox";
        this.ExpandVariablesCheckBox.Size = new System.Drawing.Size(202, 30);
        this.ExpandVariablesCheckBox.TabIndex = 9;
        this.ExpandVariablesCheckBox.Text = "Expand Variables";
        this.ToolTip1.SetToolTip(this.ExpandVariablesCheckBox, "Expands environment variables such as %UserProfile% to the full path.  \r\n\r\nDo NOT" + " import files saved with this option checked.");
        this.ExpandVariablesCheckBox.UseVisualStyleBackColor = true;
        //
        //ToolTip1
        //
        this.ToolTip1.IsBalloon = true;
        //
        //EditButton
        //
        this.EditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.EditButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
        this.EditButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.EditButton.ImageKey = "Edit_32px.png";
        this.EditButton.ImageList = this.ImageList1;
        this.EditButton.Location = new System.Drawing.Point(981, 77);
        this.EditButton.Name = "EditButton";
        this.EditButton.Size = new System.Drawing.Size(56, 56);
        this.EditButton.TabIndex = 4;
        this.EditButton.UseVisualStyleBackColor = false;
        //
        //ImageList1
        //
        this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
        this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.ImageList1.Images.SetKeyName(0, "Edit_32px.png");
        this.ImageList1.Images.SetKeyName(1, "icons8_Plus_32.png");
        this.ImageList1.Images.SetKeyName(2, "icons8_Waste_32.png");
        //
        //AddButton
        //
        this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.AddButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
        this.AddButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.AddButton.ImageKey = "icons8_Plus_32.png";
        this.AddButton.ImageList = this.ImageList1;
        this.AddButton.Location = new System.Drawing.Point(981, 15);
        this.AddButton.Name = "AddButton";
        this.AddButton.Size = new System.Drawing.Size(56, 56);
        this.AddButton.TabIndex = 2;
        this.AddButton.UseVisualStyleBackColor = false;
        //
        //DeleteButton
        //
        this.DeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.DeleteButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
        this.DeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.DeleteButton.ImageKey = "icons8_Waste_32.png";
        this.DeleteButton.ImageList = this.ImageList1;
        this.DeleteButton.Location = new System.Drawing.Point(981, 139);
        this.DeleteButton.Name = "DeleteButton";
        this.DeleteButton.Size = new System.Drawing.Size(56, 56);
        this.DeleteButton.TabIndex = 5;
        this.DeleteButton.UseVisualStyleBackColor = false;
        //
        //BrowseButton
        //
        this.BrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.BrowseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
        this.BrowseButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.BrowseButton.Location = new System.Drawing.Point(981, 216);
        this.BrowseButton.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
        this.BrowseButton.Name = "BrowseButton";
        this.BrowseButton.Size = new System.Drawing.Size(56, 32);
        this.BrowseButton.TabIndex = 7;
        this.BrowseButton.Text = "...";
        this.BrowseButton.UseVisualStyleBackColor = false;
        //
        //PathListBox
        //
        this.PathListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.PathListBox.FormattingEnabled = true;
        this.PathListBox.ItemHeight = 25;
        this.PathListBox.Items.AddRange(new object[] {
            "HKEY_CURRENT_USER\\Software\\CYBELIO",
            "HKEY_CURRENT_USER\\Software\\VB and VBA Program Settings\\MainMenu",
            "HKEY_CURRENT_USER\\Software\\VB and VBA Program Settings\\Trends",
            "HKEY_CURRENT_USER\\Software\\VB and VBA Program Settings\\TrendsDB"});
        this.PathListBox.Location = new System.Drawing.Point(185, 15);
        this.PathListBox.Name = "PathListBox";
        this.PathListBox.Size = new System.Drawing.Size(786, 179);
        this.PathListBox.TabIndex = 1;

        this.AcceptButton = this.ExportButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(12f, 25f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(25)))), ((int)(((byte)(25)))));
        this.ClientSize = new System.Drawing.Size(1049, 351);
        this.Controls.Add(this.PathListBox);
        this.Controls.Add(this.DeleteButton);
        this.Controls.Add(this.AddButton);
        this.Controls.Add(this.EditButton);
        this.Controls.Add(this.ExpandVariablesCheckBox);
        this.Controls.Add(this.RecursiveCheckBox);
        this.Controls.Add(this.Label1);
        this.Controls.Add(this.lblRegPath);
        this.Controls.Add(this.SavePathTextBox);
        this.Controls.Add(this.BrowseButton);
        this.Controls.Add(this.ImportButton);
        this.Controls.Add(this.ExportButton);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ForeColor = System.Drawing.Color.White;
        this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
        this.MinimumSize = new System.Drawing.Size(683, 378);
        this.Name = "ImportExportForm";
        this.Text = "ImportExportForm";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    /// <summary>
    /// Assigning this property is what connects the Export button to ExportButton_Click.
    /// </summary>
    internal virtual System.Windows.Forms.Button ExportButton
    {
        get
        {
            return _ExportButton;
        }

        // Synchronized makes the setter lock on the form instance, so two assignments cannot
        // interleave their detach and attach steps.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // The handler is removed from the previous button before the field changes. Replacing
            // the button therefore leaves the old one unhooked, and assigning the same button
            // again leaves it hooked only once.
            System.EventHandler handler = ExportButton_Click;
            var withEventsField = _ExportButton;
            if (withEventsField != null)
            {
                withEventsField.Click -= handler;
            }
            _ExportButton = value;
            withEventsField = _ExportButton;
            if (withEventsField != null)
            {
                withEventsField.Click += handler;
            }
        }
    }
    private System.Windows.Forms.Button _ExportButton;
    /// <summary>
    /// Plain storage; no events are attached to this label.
    /// </summary>
    internal virtual System.Windows.Forms.Label lblRegPath
    {
        get
        {
            return _lblRegPath;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _lblRegPath = value;
        }
    }
    private System.Windows.Forms.Label _lblRegPath;
    internal virtual System.Windows.Forms.Button ImportButton
    {
        get
        {
            return _ImportButton;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // Uses the same detach-then-attach pattern to connect Click to ImportButton_Click.
            System.EventHandler handler = ImportButton_Click;
            var withEventsField = _ImportButton;
            if (withEventsField != null)
            {
                withEventsField.Click -= handler;
            }
            _ImportButton = value;
            withEventsField = _ImportButton;
            if (withEventsField != null)
            {
                withEventsField.Click += handler;
            }
        }
    }
    private System.Windows.Forms.Button _ImportButton;
    /// <summary>
    /// Both import and export read this box as the file path; its setter attaches no events.
    /// </summary>
    internal virtual System.Windows.Forms.TextBox SavePathTextBox
    {
        get
        {
            return _SavePathTextBox;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _SavePathTextBox = value;
        }
    }
    private System.Windows.Forms.TextBox _SavePathTextBox;
    internal virtual System.Windows.Forms.Label Label1
    {
        get
        {
            return _Label1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _Label1 = value;
        }
    }
    private System.Windows.Forms.Label _Label1;
    /// <summary>
    /// ExportButton_Click reads this box to choose a recursive export; no handler is attached.
    /// </summary>
    internal virtual System.Windows.Forms.CheckBox RecursiveCheckBox
    {
        get
        {
            return _RecursiveCheckBox;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _RecursiveCheckBox = value;
        }
    }
    private System.Windows.Forms.CheckBox _RecursiveCheckBox;
    internal virtual System.Windows.Forms.CheckBox ExpandVariablesCheckBox
    {
        get
        {
            return _ExpandVariablesCheckBox;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // CheckedChanged is hooked rather than Click, so the warning also shows when Checked
            // is set to true in code.
            System.EventHandler handler = CheckBox1_CheckedChanged;
            var withEventsField = _ExpandVariablesCheckBox;
            if (withEventsField != null)
            {
                withEventsField.CheckedChanged -= handler;
            }
            _ExpandVariablesCheckBox = value;
            withEventsField = _ExpandVariablesCheckBox;
            if (withEventsField != null)
            {
                withEventsField.CheckedChanged += handler;
            }
        }
    }
    private System.Windows.Forms.CheckBox _ExpandVariablesCheckBox;
    /// <summary>
    /// The components container owns this tooltip, so disposing the form disposes it too.
    /// </summary>
    internal virtual System.Windows.Forms.ToolTip ToolTip1
    {
        get
        {
            return _ToolTip1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _ToolTip1 = value;
        }
    }
    private System.Windows.Forms.ToolTip _ToolTip1;
    internal virtual System.Windows.Forms.Button EditButton
    {
        get
        {
            return _EditButton;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // Connects Click to EditButton_Click.
            System.EventHandler handler = EditButton_Click;
            var withEventsField = _EditButton;
            if (withEventsField != null)
            {
                withEventsField.Click -= handler;
            }
            _EditButton = value;
            withEventsField = _EditButton;
            if (withEventsField != null)
            {
                withEventsField.Click += handler;
            }
        }
    }
    private System.Windows.Forms.Button _EditButton;
    /// <summary>
    /// Supplies the Edit, Add and Delete button images by key.
    /// </summary>
    internal virtual System.Windows.Forms.ImageList ImageList1
    {
        get
        {
            return _ImageList1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _ImageList1 = value;
        }
    }
    private System.Windows.Forms.ImageList _ImageList1;
    internal virtual System.Windows.Forms.Button AddButton
    {
        get
        {
            return _AddButton;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // Connects Click to AddButton_Click.
            System.EventHandler handler = AddButton_Click;
            var withEventsField = _AddButton;
            if (withEventsField != null)
            {
                withEventsField.Click -= handler;
            }
            _AddButton = value;
            withEventsField = _AddButton;
            if (withEventsField != null)
            {
                withEventsField.Click += handler;
            }
        }
    }
    private System.Windows.Forms.Button _AddButton;
    internal virtual System.Windows.Forms.Button DeleteButton
    {
        get
        {
            return _DeleteButton;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // Connects Click to DeleteButton_Click.
            System.EventHandler handler = DeleteButton_Click;
            var withEventsField = _DeleteButton;
            if (withEventsField != null)
            {
                withEventsField.Click -= handler;
            }
            _DeleteButton = value;
            withEventsField = _DeleteButton;
            if (withEventsField != null)
            {
                withEventsField.Click += handler;
            }
        }
    }
    private System.Windows.Forms.Button _DeleteButton;
    /// <summary>
    /// Storage only; this setter attaches no handler.
    /// </summary>
    internal virtual System.Windows.Forms.Button BrowseButton
    {
        get
        {
            return _BrowseButton;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _BrowseButton = value;
        }
    }
    private System.Windows.Forms.Button _BrowseButton;
    internal virtual System.Windows.Forms.ListBox PathListBox
    {
        get
        {
            return _PathListBox;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // Hooks MouseDoubleClick, so double-clicking opens the edit dialog for the selected
            // path.
            System.Windows.Forms.MouseEventHandler handler = PathListBox_MouseDoubleClick;
            var withEventsField = _PathListBox;
            if (withEventsField != null)
            {
                withEventsField.MouseDoubleClick -= handler;
            }
            _PathListBox = value;
            withEventsField = _PathListBox;
            if (withEventsField != null)
            {
                withEventsField.MouseDoubleClick += handler;
            }
        }
    }
    private System.Windows.Forms.ListBox _PathListBox;

    /// <summary>
    /// Backing field for the open add/edit dialog; it is null whenever the handlers are not showing
    /// one.
    /// </summary>
    private AddEditForm _frmAddEdit;
    private AddEditForm frmAddEdit
    {
        get {  return _frmAddEdit; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // The Closing handler moves with the field. Setting frmAddEdit to a new dialog hooks
            // frmAddEdit_Closing, and setting it to null unhooks it from the previous dialog,
            // which is how the handlers attach and detach it around each ShowDialog.
            System.ComponentModel.CancelEventHandler handler = frmAddEdit_Closing;
            var withEventsField = _frmAddEdit;
            if (withEventsField != null)
            {
                withEventsField.Closing -= handler;
            }
            _frmAddEdit = value;
            withEventsField = _frmAddEdit;
            if (withEventsField != null)
            {
                withEventsField.Closing += handler;
            }
        }
    }

    /// <summary>
    /// The controls must exist before any handler runs, so InitializeComponent is the only step of
    /// construction.
    /// </summary>
    public ImportExportForm() : base()
    {
        InitializeComponent();
    }
}
}
