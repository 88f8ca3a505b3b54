/*
 * Loads the payroll maintenance module for a host, in one of three ways chosen by the load style:
 * it opens the main form modelessly, opens it as a modal dialog, or does nothing. One factory
 * method builds forms by name, and "MainForm" is the only name it accepts. For the modeless case,
 * the module returns the form's window handle and is disposed when the form is disposed; this
 * raises ModuleClosing with the module name. Failures are logged with their message and stack
 * trace, then rethrown.
 */
using System;
using System.Windows.Forms;
using Serilog;
using Serilog.Core;
using TrendsPayrollMaintenance.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;

namespace TrendsPayrollMaintenance
{
    /// <summary>
    /// Module implementation for the TrendsPayrollMaintenance module.
    /// </summary>
    public class TrendsPayrollMaintenanceModule : IDisposable, ITrendsModule
    {
        /// <summary>
        /// Raised at most once, on the first Dispose, with moduleName as its argument.
        /// </summary>
        public event EventHandler<string> ModuleClosing;
        private readonly IBusinessLogic businessLogic;
        private readonly ILogger logger;
        private bool _disposedValue;
        /// <summary>
        /// Set only by Show; holds the modeless form's window handle as a 32-bit integer.
        /// </summary>
        private int startupFormHwnd;
        private string moduleName;

        public TrendsPayrollMaintenanceModule(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;
            logger = businessLogic.Logger.ForContext<TrendsPayrollMaintenanceModule>();
            logger.Here().Information("Class initialized.");
            moduleName = "TrendsPayrollMaintenanceModule";
        }

        public int LoadModule(ModuleLoadOptions moduleLoadOptions)
        {
            logger.Here().Information("LoadModule called.");
            try
            {
                // Form returns the window handle. FormAsDialog blocks until the dialog closes and
                // then returns 0 whatever its DialogResult.
                switch (moduleLoadOptions.ModuleLoadStyle)
                {
                    case ModuleLoadStyle.Form:
                        return Show((IWin32Window)moduleLoadOptions.FormOwner, moduleLoadOptions.StartupFormName);
                    case ModuleLoadStyle.FormAsDialog:
                        ShowDialog((IWin32Window)moduleLoadOptions.FormOwner, moduleLoadOptions.StartupFormName);
                        return 0;
                    // RunCode opens no form and reports 0, the same value ShowDialog reports.
                    case ModuleLoadStyle.RunCode:
                        return 0;
                    default:
                        throw new NotSupportedException("Unsupported module load style.");
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message + ": " + e.StackTrace);
                throw e;
            }
        }

        private int Show(IWin32Window owner = null, string startupForm = "MainForm")
        {
            // A null name from ModuleLoadOptions falls back to "MainForm", just as an omitted
            // argument does.
            if (startupForm == null)
            {
                startupForm = "MainForm";
            }
            logger.Here().Information("Show method called.");
            try
            {
                Form frm = GetStartupForm(startupForm);
                // Subscribing before the form is shown ties the module's lifetime to the form.
                // ShowDialog makes no such subscription, so closing a dialog raises no
                // ModuleClosing.
                frm.Disposed += Frm_Disposed;
                if (owner == null)
                {
                    frm.Show();
                }
                else
                {
                    frm.Show(owner);
                }
                // Read after Show, so the handle has been created; this value becomes LoadModule's
                // result for the Form style.
                startupFormHwnd = frm.Handle.ToInt32();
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
            Dispose();
        }

        private DialogResult ShowDialog(IWin32Window owner = null, string startupForm = "MainForm")
        {
            logger.Here().Information("ShowDialog method called.");
            try
            {
                Form frm = GetStartupForm(startupForm);
                if (owner == null)
                {
                    return frm.ShowDialog();
                }
                else
                {
                    return frm.ShowDialog(owner);
                }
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
                if (startupForm == null)
                {
                    startupForm = "MainForm";
                }
                Form frm;
                // Any name other than "MainForm", for example "Settings", throws
                // ArgumentException, which Show and ShowDialog log and rethrow.
                switch (startupForm)
                {
                    case "MainForm":
                        frm = new MainForm(businessLogic);
                        return frm;
                    default:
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
            // This guard means repeated calls raise ModuleClosing only once, for example one from
            // the form's Disposed event and one from the host.
            if (!_disposedValue)
            {
                if (disposing)
                {
                    // Reached only when disposing is true, which the public Dispose always passes.
                    ModuleClosing?.Invoke(this, moduleName);
                }
                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
