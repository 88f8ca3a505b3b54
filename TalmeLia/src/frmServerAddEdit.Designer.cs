using System;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using EnhancedGlassButton;
namespace TalmeLia
{
    public partial class frmServerAddEdit : CYBELIO.Forms.BaseForm
    {

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.btnCancel = new EnhancedGlassButton.GlassButton();
            this.btnOK = new EnhancedGlassButton.GlassButton();
            this.lblServer = new global::System.Windows.Forms.Label();
            this.lblFriendlyName = new global::System.Windows.Forms.Label();
            this.lblUsername = new global::System.Windows.Forms.Label();
            this.lblPassword = new global::System.Windows.Forms.Label();
            this.rbAuthWindows = new global::System.Windows.Forms.RadioButton();
            this.rbAuthSqlServer = new global::System.Windows.Forms.RadioButton();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.txtFriendlyName = new System.Windows.Forms.TextBox();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.btnTestConnection = new EnhancedGlassButton.GlassButton();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblTimeout = new System.Windows.Forms.Label();
            this.txtTimeout = new System.Windows.Forms.TextBox();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(220, 192);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Transparent;
            this.btnCancel.Size = new System.Drawing.Size(118, 35);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(96, 192);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Transparent;
            this.btnOK.Size = new System.Drawing.Size(118, 35);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "&OK";
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(31, 9);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(91, 20);
            this.lblServer.TabIndex = 6;
            this.lblServer.Text = "SQL Server";
            // 
            // lblFriendlyName
            // 
            this.lblFriendlyName.AutoSize = true;
            this.lblFriendlyName.Location = new System.Drawing.Point(12, 46);
            this.lblFriendlyName.Name = "lblFriendlyName";
            this.lblFriendlyName.Size = new System.Drawing.Size(110, 20);
            this.lblFriendlyName.TabIndex = 7;
            this.lblFriendlyName.Text = "Friendly Name";
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(630, 146);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(83, 20);
            this.lblUsername.TabIndex = 5;
            this.lblUsername.Text = "Username";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(635, 182);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(78, 20);
            this.lblPassword.TabIndex = 6;
            this.lblPassword.Text = "Password";
            // 
            // rbAuthWindows
            // 
            this.rbAuthWindows.AutoSize = true;
            this.rbAuthWindows.Location = new System.Drawing.Point(731, 83);
            this.rbAuthWindows.Name = "rbAuthWindows";
            this.rbAuthWindows.Size = new System.Drawing.Size(198, 24);
            this.rbAuthWindows.TabIndex = 7;
            this.rbAuthWindows.TabStop = true;
            this.rbAuthWindows.Text = "Windows Authentication";
            this.rbAuthWindows.UseVisualStyleBackColor = true;
            // 
            // rbAuthSqlServer
            // 
            this.rbAuthSqlServer.AutoSize = true;
            this.rbAuthSqlServer.Location = new System.Drawing.Point(732, 113);
            this.rbAuthSqlServer.Name = "rbAuthSqlServer";
            this.rbAuthSqlServer.Size = new System.Drawing.Size(216, 24);
            this.rbAuthSqlServer.TabIndex = 7;
            this.rbAuthSqlServer.TabStop = true;
            this.rbAuthSqlServer.Text = "SQL Server Authentication";
            this.rbAuthSqlServer.UseVisualStyleBackColor = true;
            // 
            // txtServerName
            // 
            this.txtServerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtServerName.Location = new System.Drawing.Point(141, 6);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(197, 26);
            this.txtServerName.TabIndex = 0;
            // 
            // txtFriendlyName
            // 
            this.txtFriendlyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFriendlyName.Location = new System.Drawing.Point(141, 43);
            this.txtFriendlyName.Name = "txtFriendlyName";
            this.txtFriendlyName.Size = new System.Drawing.Size(197, 26);
            this.txtFriendlyName.TabIndex = 1;
            // 
            // txtUsername
            // 
            this.txtUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUsername.Enabled = false;
            this.txtUsername.Location = new System.Drawing.Point(732, 143);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(197, 26);
            this.txtUsername.TabIndex = 8;
            // 
            // btnTestConnection
            // 
            this.btnTestConnection.Location = new System.Drawing.Point(141, 121);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.OuterBorderColor = System.Drawing.Color.Transparent;
            this.btnTestConnection.Size = new System.Drawing.Size(147, 35);
            this.btnTestConnection.TabIndex = 3;
            this.btnTestConnection.Text = "&Test Connection";
            // 
            // txtPassword
            // 
            this.txtPassword.Enabled = false;
            this.txtPassword.Location = new System.Drawing.Point(732, 179);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(241, 26);
            this.txtPassword.TabIndex = 10;
            // 
            // lblTimeout
            // 
            this.lblTimeout.AutoSize = true;
            this.lblTimeout.Location = new System.Drawing.Point(56, 83);
            this.lblTimeout.Name = "lblTimeout";
            this.lblTimeout.Size = new System.Drawing.Size(66, 20);
            this.lblTimeout.TabIndex = 8;
            this.lblTimeout.Text = "Timeout";
            // 
            // txtTimeout
            // 
            this.txtTimeout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTimeout.Location = new System.Drawing.Point(141, 80);
            this.txtTimeout.Name = "txtTimeout";
            this.txtTimeout.Size = new System.Drawing.Size(48, 26);
            this.txtTimeout.TabIndex = 2;
            this.txtTimeout.Text = "3";
            this.ToolTip1.SetToolTip(this.txtTimeout, "Number of seconds to wait before aborting connection attempt.");
            // 
            // ToolTip1
            // 
            this.ToolTip1.AutomaticDelay = 200;
            this.ToolTip1.AutoPopDelay = 5000;
            this.ToolTip1.InitialDelay = 200;
            this.ToolTip1.IsBalloon = true;
            this.ToolTip1.ReshowDelay = 40;
            // 
            // frmServerAddEdit
            // 
            this.AcceptButton = this.btnTestConnection;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9.0F, 20.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(350, 239);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtTimeout);
            this.Controls.Add(this.txtFriendlyName);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.txtServerName);
            this.Controls.Add(this.rbAuthSqlServer);
            this.Controls.Add(this.rbAuthWindows);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.lblTimeout);
            this.Controls.Add(this.lblFriendlyName);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnTestConnection);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServerAddEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add/Edit Server";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal virtual EnhancedGlassButton.GlassButton btnCancel
        {
            get
            {
                return _btnCancel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnCancel_Click;
                GlassButton withEventsField__btnCancel = _btnCancel;
                if (withEventsField__btnCancel is object)
                {
                    withEventsField__btnCancel.Click -= eventHandler;
                }

                _btnCancel = value;
                withEventsField__btnCancel = _btnCancel;
                if (withEventsField__btnCancel is object)
                {
                    withEventsField__btnCancel.Click += eventHandler;
                }
            }
        }

        internal virtual EnhancedGlassButton.GlassButton btnOK
        {
            get
            {
                return _btnOK;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnOK_Click;
                GlassButton withEventsField__btnOK = _btnOK;
                if (withEventsField__btnOK is object)
                {
                    withEventsField__btnOK.Click -= eventHandler;
                }

                _btnOK = value;
                withEventsField__btnOK = _btnOK;
                if (withEventsField__btnOK is object)
                {
                    withEventsField__btnOK.Click += eventHandler;
                }
            }
        }

        internal virtual Label lblServer
        {
            get
            {
                return _lblServer;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblServer = value;
            }
        }

        internal virtual Label lblFriendlyName
        {
            get
            {
                return _lblFriendlyName;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblFriendlyName = value;
            }
        }

        internal virtual Label lblUsername
        {
            get
            {
                return _lblUsername;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblUsername = value;
            }
        }

        internal virtual Label lblPassword
        {
            get
            {
                return _lblPassword;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPassword = value;
            }
        }

        internal virtual RadioButton rbAuthWindows
        {
            get
            {
                return _rbAuthWindows;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = rbAuthWindows_CheckedChanged;
                RadioButton withEventsField__rbAuthWindows = _rbAuthWindows;
                if (withEventsField__rbAuthWindows is object)
                {
                    withEventsField__rbAuthWindows.CheckedChanged -= eventHandler;
                }

                _rbAuthWindows = value;
                withEventsField__rbAuthWindows = _rbAuthWindows;
                if (withEventsField__rbAuthWindows is object)
                {
                    withEventsField__rbAuthWindows.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual RadioButton rbAuthSqlServer
        {
            get
            {
                return _rbAuthSqlServer;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = rbAuthSqlServer_CheckedChanged;
                RadioButton withEventsField__rbAuthSqlServer = _rbAuthSqlServer;
                if (withEventsField__rbAuthSqlServer is object)
                {
                    withEventsField__rbAuthSqlServer.CheckedChanged -= eventHandler;
                }

                _rbAuthSqlServer = value;
                withEventsField__rbAuthSqlServer = _rbAuthSqlServer;
                if (withEventsField__rbAuthSqlServer is object)
                {
                    withEventsField__rbAuthSqlServer.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual TextBox txtServerName
        {
            get
            {
                return _txtServerName;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = txtServerName_TextChanged;
                TextBox withEventsField__txtServerName = _txtServerName;
                if (withEventsField__txtServerName is object)
                {
                    withEventsField__txtServerName.TextChanged -= eventHandler;
                }

                _txtServerName = value;
                withEventsField__txtServerName = _txtServerName;
                if (withEventsField__txtServerName is object)
                {
                    withEventsField__txtServerName.TextChanged += eventHandler;
                }
            }
        }

        internal virtual TextBox txtFriendlyName
        {
            get
            {
                return _txtFriendlyName;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtFriendlyName = value;
            }
        }

        internal virtual TextBox txtUsername
        {
            get
            {
                return _txtUsername;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtUsername = value;
            }
        }

        internal virtual GlassButton btnTestConnection
        {
            get
            {
                return _btnTestConnection;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnTestConnection_Click;
                GlassButton withEventsField__btnTestConnection = _btnTestConnection;
                if (withEventsField__btnTestConnection is object)
                {
                    withEventsField__btnTestConnection.Click -= eventHandler;
                }

                _btnTestConnection = value;
                withEventsField__btnTestConnection = _btnTestConnection;
                if (withEventsField__btnTestConnection is object)
                {
                    withEventsField__btnTestConnection.Click += eventHandler;
                }
            }
        }

        internal virtual TextBox txtPassword
        {
            get
            {
                return _txtPassword;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtPassword = value;
            }
        }

        internal virtual Label lblTimeout
        {
            get
            {
                return _lblTimeout;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTimeout = value;
            }
        }

        internal virtual TextBox txtTimeout
        {
            get
            {
                return _txtTimeout;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtTimeout = value;
            }
        }

        internal virtual ToolTip ToolTip1
        {
            get
            {
                return _ToolTip1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolTip1 = value;
            }
        }

        private GlassButton _btnCancel;

        private GlassButton _btnOK;

        private Label _lblServer;

        private Label _lblFriendlyName;

        private Label _lblUsername;

        private Label _lblPassword;

        private RadioButton _rbAuthWindows;

        private RadioButton _rbAuthSqlServer;

        private TextBox _txtServerName;

        private TextBox _txtFriendlyName;

        private TextBox _txtUsername;

        private GlassButton _btnTestConnection;

        private TextBox _txtPassword;

        private Label _lblTimeout;

        private TextBox _txtTimeout;

        private ToolTip _ToolTip1;
    }
}
