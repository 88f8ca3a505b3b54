/*
 * Collects a SQL Server name and friendly name, and won't accept them until a connection test
 * passes. Load disables OK. A successful test through DbcDAL.CanConnectServer enables OK and makes
 * it the Enter key target. Any edit to the server name disables OK again. OK builds a DBServer
 * from the two names, raises ServerAdded or ServerUpdated according to Mode, and closes the form.
 * The authentication radio buttons only switch the username and password boxes on or off.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;

namespace TalmeLia
{
    [DesignerGenerated()]
    public partial class frmServerAddEdit : CYBELIO.Forms.BaseForm
    {

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure base.Dispose still runs if releasing the components
            // container throws.
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// InitializeComponent creates ToolTip1 with this container, so Dispose releases the
        /// tooltip through it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// NONE is the default value of _Mode. A form built with the parameterless constructor
        /// therefore reaches the default branch of btnOK_Click.
        /// </summary>
        public enum AddEditMode
        {
            NONE = 0,
            Add = 1,
            Edit = 2
        }

        public frmServerAddEdit()
        {
            Load += frmServerAddEdit_Load;
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the controls and the Load handler exist
        /// before Mode is set.
        /// </summary>
        public frmServerAddEdit(AddEditMode mode) : this()
        {
            Mode = mode;
        }

        private AddEditMode _Mode;

        public AddEditMode Mode
        {
            set
            {
                _Mode = value;
            }

            get
            {
                return _Mode;
            }
        }

        public delegate void ServerUpdatedEventHandler(DBServer server);
        private ServerUpdatedEventHandler ServerUpdatedEvent;

        /// <summary>
        /// Each accessor reads the current delegate and builds the combined one. It stores the
        /// result only if the field still holds the delegate it read, and retries otherwise. This
        /// way a concurrent add or remove can't overwrite another.
        /// </summary>
        public event ServerUpdatedEventHandler ServerUpdated
        {
            add
            {
                ServerUpdatedEventHandler eventHandler = ServerUpdatedEvent;
                ServerUpdatedEventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    ServerUpdatedEventHandler newHandler = (ServerUpdatedEventHandler)Delegate.Combine(prevHandler, value);
                    eventHandler = Interlocked.CompareExchange(ref ServerUpdatedEvent, newHandler, prevHandler);
                }
                while (!ReferenceEquals(eventHandler, prevHandler));
            }

            // Uses the same compare-and-retry loop as add, with Delegate.Remove.
            remove
            {
                ServerUpdatedEventHandler eventHandler = ServerUpdatedEvent;
                ServerUpdatedEventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    ServerUpdatedEventHandler newHandler = (ServerUpdatedEventHandler)Delegate.Remove(prevHandler, value);
                    eventHandler = Interlocked.CompareExchange(ref ServerUpdatedEvent, newHandler, prevHandler);
                }
                while (!ReferenceEquals(eventHandler, prevHandler));
            }
        }

        public delegate void ServerAddedEventHandler(DBServer server);
        private ServerAddedEventHandler ServerAddedEvent;

        /// <summary>
        /// Uses the same lock-free accessor pattern as ServerUpdated. It is raised only in Add
        /// mode.
        /// </summary>
        public event ServerAddedEventHandler ServerAdded
        {
            add
            {
                ServerAddedEventHandler eventHandler = ServerAddedEvent;
                ServerAddedEventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    ServerAddedEventHandler newHandler = (ServerAddedEventHandler)Delegate.Combine(prevHandler, value);
                    eventHandler = Interlocked.CompareExchange(ref ServerAddedEvent, newHandler, prevHandler);
                }
                while (!ReferenceEquals(eventHandler, prevHandler));
            }

            remove
            {
                ServerAddedEventHandler eventHandler = ServerAddedEvent;
                ServerAddedEventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    ServerAddedEventHandler newHandler = (ServerAddedEventHandler)Delegate.Remove(prevHandler, value);
                    eventHandler = Interlocked.CompareExchange(ref ServerAddedEvent, newHandler, prevHandler);
                }
                while (!ReferenceEquals(eventHandler, prevHandler));
            }
        }

        /// <summary>
        /// Neither handler checks the sender's Checked state. Each sets the boxes whenever its own
        /// button changes, in either direction.
        /// </summary>
        private void rbAuthWindows_CheckedChanged(object sender, EventArgs e)
        {
            txtUsername.Enabled = false;
            txtPassword.Enabled = false;
        }

        private void rbAuthSqlServer_CheckedChanged(object sender, EventArgs e)
        {
            txtUsername.Enabled = true;
            txtPassword.Enabled = true;
        }

        /// <summary>
        /// OK starts disabled, so a fresh form can't be accepted without a passing test.
        /// </summary>
        private void frmServerAddEdit_Load(object sender, EventArgs e)
        {
            // Ensure OK requires a successful connection test before being enabled
            btnOK.Enabled = false;
        }

        /// <summary>
        /// The DbcDAL is disposed when the test ends. The timeout box text is passed through
        /// unparsed. A failed test only disables OK and shows nothing here.
        /// </summary>
        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            using (var dbc = new DbcDAL())
            {
                if (dbc.CanConnectServer(txtServerName.Text, txtTimeout.Text))
                {
                    Interaction.MsgBox("Conneciton successful.", MsgBoxStyle.Information);
                    btnOK.Enabled = true;
                    // After a successful test, Enter confirms the dialog instead of testing again.
                    AcceptButton = btnOK;
                }
                else
                {
                    btnOK.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Editing the server name invalidates the earlier test and moves Enter back to the test
        /// button. Edits to the timeout or friendly name do not.
        /// </summary>
        private void txtServerName_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = false;
            AcceptButton = btnTestConnection;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only friendly name takes the server name, e.g. "  " with
            // server "DB01" becomes "DB01". A binary comparison is used.
            if (Operators.CompareString(txtFriendlyName.Text.Trim(), "", false) == 0)
                txtFriendlyName.Text = txtServerName.Text;
            switch (Mode)
            {
                case AddEditMode.Add:
                    {
                        // With no subscribers nothing is raised, but the form still closes below.
                        if (ServerAddedEvent is object)
                        {
                            ServerAddedEvent(new DBServer()
                            {
                                FriendlyName = txtFriendlyName.Text,
                                ServerName = txtServerName.Text
                            });
                        }

                        break;
                    }

                case AddEditMode.Edit:
                    {
                        if (ServerUpdatedEvent is object)
                        {
                            ServerUpdatedEvent(new DBServer()
                            {
                                FriendlyName = txtFriendlyName.Text,
                                ServerName = txtServerName.Text
                            });
                        }

                        break;
                    }

                // Reached when Mode is NONE; the form still closes after the message.
                default:
                    {
                        Interaction.MsgBox("Unknown Add/Edit mode.", MsgBoxStyle.Critical);
                        break;
                    }
            }

            Close();
        }

        /// <summary>
        /// btnCancel is also the form's CancelButton with DialogResult.Cancel, so Escape ends up
        /// here too.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
