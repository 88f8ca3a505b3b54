/*
 * Hosts a payroll authorization module for a host application that calls LoadModule with options
 * choosing a modeless form, a modal dialog, or a code-only run. Both form paths build their window
 * through GetStartupForm, which only accepts the name "MainForm". In the modeless path, disposing
 * the form disposes the module. The first Dispose then raises ModuleClosing with the module name
 * so the host can release the module, and the _disposedValue flag stops that event from firing
 * again.
 */
using CYBELIO.Trends.Common;
using System;
using System.Windows.Forms;
using Serilog;
using TrendsPayrollAuthorization.forms;

namespace TrendsPayrollAuthorization
{
    public class TrendsPayrollAuthorization : IDisposable, ITrendsModule
    {
        private readonly IBusinessLogic businessLogic;

        private readonly ILogger logger;

        private bool _disposedValue;

        /// <summary>
        /// Window handle of the modeless startup form, which LoadModule passes back to the host. It
        /// stays 0 until Show succeeds.
        /// </summary>
        private int startupFormHwnd = 0;

        private string moduleName;

        /// <summary>
        /// Raised at most once, from Dispose(true), with moduleName as its argument.
        /// </summary>
        public event EventHandler<string> ModuleClosing;

        public TrendsPayrollAuthorization(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;
            // The constructor needs a non-null businessLogic whose Logger is set, or it throws
            // before moduleName is assigned.
            this.logger = this.businessLogic.Logger.ForContext<TrendsPayrollAuthorization>();
            this.logger.Here().Information("Class initialized.");

            this.moduleName = "TrendsPayrollAuthorization";
        }

        public int LoadModule(CYBELIO.Trends.Common.ModuleLoadOptions moduleLoadModel)
        {
            this.logger.Here().Information("LoadModule called.");
            try
            {
                // Form returns the new window handle. FormAsDialog blocks until the dialog closes
                // and returns 0. RunCode does nothing and returns 0. Any other style throws
                // NotImplementedException, which is logged and rethrown.
                switch (moduleLoadModel.ModuleLoadStyle)
                {
                    case CYBELIO.Trends.Common.ModuleLoadStyle.Form:
                        return this.Show(owner: null, startupForm: moduleLoadModel.StartupFormName);

                    case CYBELIO.Trends.Common.ModuleLoadStyle.FormAsDialog:
                        this.ShowDialog(owner: null, startupForm: moduleLoadModel.StartupFormName);
                        return 0;

                    case CYBELIO.Trends.Common.ModuleLoadStyle.RunCode:
                        return 0;

                    default:
                        throw new NotImplementedException();
                }
            }
            catch (Exception ex)
            {
                this.logger.Error(ex.Message + ": " + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Method to show the startup form
        /// </summary>
        private int Show(IWin32Window owner = null, string startupForm = "MainForm")
        {
            // A null name passed explicitly does not pick up the parameter default, so it is
            // replaced here, as in ShowDialog.
            if (startupForm == null) startupForm = "MainForm";

            this.logger.Here().Information("Show method called.");
            try
            {
                System.Windows.Forms.Form startupFrm = this.GetStartupForm(startupForm);
                // Attached before the form is shown, so closing the form, which disposes it, also
                // disposes this module.
                startupFrm.Disposed += this.Frm_Disposed;
                if (owner == null) startupFrm.Show();
                else startupFrm.Show();
                // Reading Handle creates the native window if needed, and the pointer is narrowed
                // to int for the host.
                this.startupFormHwnd = (int)startupFrm.Handle;
                return this.startupFormHwnd;
            }
            catch (Exception ex)
            {
                this.logger.Error(ex.Message + ": " + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Method to dispose Module instance when Startup form is closed
        /// </summary>
        private void Frm_Disposed(object sender, EventArgs e)
        {
            // Dispose ignores repeat calls, so further Disposed events cannot raise ModuleClosing
            // a second time.
            this.Dispose();
        }

        /// <summary>
        /// Method to run in dialog mode
        /// </summary>
        private DialogResult ShowDialog(IWin32Window owner = null, string startupForm = "MainForm")
        {
            if (startupForm == null) startupForm = "MainForm";
            this.logger.Here().Information("ShowDialog method called.");
            try
            {
                // No Disposed handler is attached here, so closing the dialog neither disposes the
                // module nor raises ModuleClosing.
                System.Windows.Forms.Form startupFrm = this.GetStartupForm(startupForm);
                if (owner == null) return startupFrm.ShowDialog();
                return startupFrm.ShowDialog(owner);
            }
            catch (Exception ex)
            {
                this.logger.Error(ex.Message + ": " + ex.StackTrace);
                throw;
            }
        }

        private Form GetStartupForm(string startupForm = "MainForm")
        {
            try
            {
                // This is an exact, case-sensitive match, so a name such as "mainform" falls
                // through to the ArgumentException.
                if (startupForm == "MainForm")
                {
                    return new forms.MainForm(businessLogic);
                }
                else
                {
                    throw new ArgumentException("Invalid Startup Form specified.", "startUpForm");
                }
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
                    // Only the disposing path notifies the host. No finalizer is declared, so this
                    // runs only through the public Dispose.
                    this.ModuleClosing?.Invoke(this, this.moduleName);
                }

                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            this.Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
