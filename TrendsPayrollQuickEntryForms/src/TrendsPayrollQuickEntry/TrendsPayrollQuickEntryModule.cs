using CYBELIO.Trends.Common;
using System;
using System.Windows.Forms;
using Serilog;

namespace TrendsPayrollQuickEntry
{
    /// <summary>
    /// The contract to any plugin that wishes to be pluggable into the system.
    /// </summary>
    public class TrendsPayrollQuickEntryModule : IDisposable, ITrendsModule
    {
        /// <summary>
        /// The argument passed is the fixed module name set in the constructor.
        /// </summary>
        public event EventHandler<string> ModuleClosing;
        /// <summary>
        /// Business logic
        /// </summary>
        readonly IBusinessLogic businessLogic;
        readonly ILogger logger;
        private bool _disposedValue;

        private int startupFormHwnd;
        private string moduleName;
        /// <summary>
        /// Call the business
        /// </summary>
        public TrendsPayrollQuickEntryModule(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;
            // Log entries from this class carry its type as source context.
            logger = businessLogic.Logger.ForContext<TrendsPayrollQuickEntryModule>();
            logger.Here().Information("Class initialized.");

            moduleName = "TrendsPayrollQuickEntryModule";
        }
        /// <summary>
        /// Loads the startup form of the module
        /// </summary>
        public int LoadModule(ModuleLoadOptions moduleLoadOptions)
        {
            logger.Here().Information("LoadModule called.");
            try
            {
                switch (moduleLoadOptions.ModuleLoadStyle)
                {
                    case ModuleLoadStyle.Form:
                        // Form mode returns the startup form's window handle to the host; the
                        // other styles return 0.
                        return Show((IWin32Window)moduleLoadOptions.FormOwner, moduleLoadOptions.StartupFormName);
                    case ModuleLoadStyle.FormAsDialog:
                        // Blocks until the dialog closes; its DialogResult is discarded.
                        ShowDialog((IWin32Window)moduleLoadOptions.FormOwner, moduleLoadOptions.StartupFormName);
                        return 0;
                    case ModuleLoadStyle.RunCode:
                        return 0;
                    default:
                        // Any load style beyond Form, FormAsDialog and RunCode fails here and is logged
                        // and rethrown by the catch below.
                        throw new NotImplementedException();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + ": " + ex.StackTrace);
                // "throw ex" resets the exception's stack trace, unlike the bare "throw" in
                // ShowDialog; the original trace survives only in the logged text.
                throw ex;
            }
        }

        /// <summary>
        /// Launch a form that is used to start the module in Show mode.
        /// </summary>
        /// <param name="owner">The owning window</param>
        /// <param name="startupForm"></param>
        int Show(IWin32Window owner = null, string startupForm = "MainForm")
        {
            // An explicit null overrides the default parameter, so it is mapped back to
            // "MainForm".
            if (startupForm == null)
                startupForm = "MainForm";
            logger.Here().Information("Show method called.");
            try
            {
                Form frm = GetStartupForm(startupForm);
                frm.Disposed += Frm_Disposed;
                if (owner == null)
                    frm.Show();
                else
                    frm.Show(owner);
                // Handle is read after Show, so the window already exists; the cast to int
                // truncates the pointer on 64-bit processes.
                this.startupFormHwnd = (int)frm.Handle;
                return startupFormHwnd;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + ": " + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Fires when the shown form is disposed, so closing a Show-mode window disposes the module
        /// and raises ModuleClosing; ShowDialog never subscribes, so dialog mode never raises it
        /// here.
        /// </summary>
        private void Frm_Disposed(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Launch a form that is used to start the module in Dialog mode.
        /// </summary>
        /// <param name="owner">The owning window</param>
        /// <param name="startupForm"></param>
        DialogResult ShowDialog(IWin32Window owner = null, string startupForm = "MainForm")
        {
            logger.Here().Information("ShowDialog method called.");
            try
            {
                Form frm = GetStartupForm(startupForm);
                if (owner == null)
                    return frm.ShowDialog();
                else
                    return frm.ShowDialog(owner);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + ": " + ex.StackTrace);
                throw;
            }
        }

        Form GetStartupForm(string startupForm = "MainForm")
        {
            try
            {
                if (startupForm == null)
                    startupForm = "MainForm";
                // "MainForm" is the only startup form accepted; any other name throws
                // ArgumentException.
                if (startupForm == "MainForm")
                    return new Forms.MainForm(businessLogic);
                else
                    throw new ArgumentException("Invalid Startup Form specified.", "startUpForm");
            }
            catch (Exception)
            {
                throw;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                if (disposing)
                {
                    // Raised only from Dispose(true) and at most once, because _disposedValue
                    // blocks repeat calls from the form's Disposed event and a direct Dispose.
                    ModuleClosing?.Invoke(this, moduleName);
                }

                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
