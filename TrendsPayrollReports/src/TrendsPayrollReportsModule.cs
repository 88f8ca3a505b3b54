using CYBELIO.Trends.Common;
using Serilog;
using System;
using System.Windows.Forms;
using TrendsPayrollReports.Forms;

namespace TrendsPayrollReports
{
    /// <summary>
    /// Trends Payroll Reports Module
    /// </summary>
    public class TrendsPayrollReportsModule : IDisposable, ITrendsModule
    {
        private readonly IBusinessLogic businessLogic;
        private readonly ILogger logger;
        private bool _disposedValue;
        private int startupFormHwnd = 0;
        private string moduleName;

        /// <summary>
        /// Event raised when the module shuts down.
        /// </summary>
        public event EventHandler<string> ModuleClosing;

        /// <summary>
        /// Trends Payroll Reports Module constructor
        /// </summary>
        /// <param name="businessLogic">form business logic</param>
        public TrendsPayrollReportsModule(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;
            // The logger is tagged with this type so its entries can be filtered by source.
            this.logger = businessLogic.Logger.ForContext<TrendsPayrollReportsModule>();
            logger.Here().Information("Class initialized.");
            moduleName = typeof(TrendsPayrollReportsModule).Name;
        }

        /// <summary>
        /// Loads the specified module.
        /// </summary>
        /// <param name="moduleLoadOptions">Load options passed by the class calling the module.</param>
        /// <returns>HWND of the first form loaded by the module.</returns>
        public int LoadModule(ModuleLoadOptions moduleLoadOptions)
        {
            logger.Here().Information("LoadModule called.");
            try
            {
                switch (moduleLoadOptions.ModuleLoadStyle)
                {
                    case ModuleLoadStyle.Form:
                        return Show((IWin32Window)moduleLoadOptions.FormOwner, moduleLoadOptions.StartupFormName);
                    case ModuleLoadStyle.FormAsDialog:
                        ShowDialog((IWin32Window)moduleLoadOptions.FormOwner, moduleLoadOptions.StartupFormName);
                        // ShowDialog blocks until the dialog closes; there is no live window
                        // handle to return, so 0 is reported.
                        return 0;
                    case ModuleLoadStyle.RunCode:
                        // RunCode loads open no form and return 0.
                        return 0;
                    default:
                        throw new NotImplementedException();
                }
            }
            catch (Exception e)
            {
                // The exception is logged here and then passed on to the caller.
                logger.Error(e.Message + ": " + e.StackTrace);
                throw e;
            }
        }

        /// <summary>
        /// Shows the specified the top-level window.
        /// </summary>
        /// <param name="owner">Top-level window that owns this window.</param>
        /// <param name="startupForm">Name of the startup form to display.</param>
        private int Show(IWin32Window owner = null, string startupForm = "MainForm")
        {
            // An explicit null from the load options overrides the default parameter value, so it
            // is replaced here.
            if (startupForm == null) startupForm = "MainForm";
            logger.Here().Information("Show method called.");
            try
            {
                Form f = GetStartupForm(startupForm);
                // Closing the shown form disposes it, which disposes this module and raises
                // ModuleClosing once, so the host learns the window is gone.
                f.Disposed += Frm_Disposed;
                if (owner == null)
                    f.Show();
                else
                    f.Show(owner);
                // The handle is read only after Show, so the window already exists; it stays 0 for
                // dialog and background loads.
                startupFormHwnd = (int)f.Handle;
                return startupFormHwnd;
            }
            catch (Exception e)
            {
                logger.Error(e.Message + ": " + e.StackTrace);
                throw e;
            }
        }

        private void Frm_Disposed(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Shows the specified the top-level window.
        /// </summary>
        /// <param name="owner">Top-level window that owns this window.</param>
        /// <param name="startupForm">Name of the startup form to display.</param>
        private DialogResult ShowDialog(IWin32Window owner = null, string startupForm = "MainForm")
        {
            logger.Here().Information("ShowDialog method called.");
            try
            {
                // Unlike Show, the dialog form does not hook Disposed, so ModuleClosing is not
                // raised by closing it.
                Form frm = GetStartupForm(startupForm);
                if (owner == null)
                    return frm.ShowDialog();
                else
                    return frm.ShowDialog(owner);
            }
            catch (Exception e)
            {
                logger.Error(e.Message + ": " + e.StackTrace);
                throw;
            }
        }

        private Form GetStartupForm(string startupForm = "MainForm")
        {
            try
            {
                if (startupForm == null) startupForm = "MainForm";
                switch (startupForm)
                {
                    case "MainForm":
                        return new TrendsPayrollReports.Forms.MainForm(businessLogic);
                    default:
                        // Only "MainForm" is accepted; any other name fails before a form is
                        // created.
                        throw new ArgumentException("Invalid Startup Form specified.", "startUpForm");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Executes tasks defined by the application associated with releasing or resetting unmanaged resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls do nothing, so ModuleClosing fires at most once even if both the form
            // and the host dispose the module.
            if (!_disposedValue)
            {
                if (disposing)
                {
                    // The event carries the class name so the host can tell which module closed.
                    ModuleClosing?.Invoke(this, moduleName);
                }
                _disposedValue = true;
            }
        }

        /// <summary>
        /// Releases all resources used by this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
