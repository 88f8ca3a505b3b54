/*
 * Runs a Windows Forms module. LoadModule picks a load style and builds the startup form through
 * GetStartupForm, then shows it modelessly, shows it modally, or does nothing. For a modeless form
 * it records the window handle and hooks the form's Disposed event, so closing the form disposes
 * the module. Disposal raises ModuleClosing with the module name and disposes the recorded form if
 * it still exists.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using Serilog;
using System;
using System.Windows.Forms;

namespace TrendsFinancialReports
{
    public class FinancialReportsModule : IDisposable, ITrendsModule
    {
        private readonly IBusinessLogic businessLogic;
        private readonly ILogger logger;
        private bool _disposedValue;
        /// <summary>
        /// Handle of the modeless startup form. It stays zero until Show runs, and Dispose uses it
        /// to find the form again.
        /// </summary>
        private int startupFormHwnd;
        private string moduleName;

        public event EventHandler<string> ModuleClosing;

        public FinancialReportsModule(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;
            logger = businessLogic.Logger.ForContext<FinancialReportsModule>();
            logger.Here().Information("Class initialized.");
            moduleName = "FinancialReportsModule";
        }

        /// <summary>
        /// Returns the form's window handle for the Form style, and 0 for FormAsDialog (after the
        /// dialog closes) or RunCode. Any other style throws NotImplementedException, which is
        /// logged and rethrown.
        /// </summary>
        public int LoadModule(ModuleLoadOptions moduleLoadModel)
        {
            logger.Here().Information("LoadModule called.");
            try
            {
                switch (moduleLoadModel.ModuleLoadStyle)
                {
                    case ModuleLoadStyle.Form:
                        return Show((IWin32Window)moduleLoadModel.FormOwner, moduleLoadModel.StartupFormName);
                    case ModuleLoadStyle.FormAsDialog:
                        ShowDialog((IWin32Window)moduleLoadModel.FormOwner, moduleLoadModel.StartupFormName);
                        break;
                    case ModuleLoadStyle.RunCode:
                        break;
                    default:
                        throw new NotImplementedException();
                }
                return 0;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + ": " + ex.StackTrace);
                throw ex;
            }
        }

        private int Show(IWin32Window owner = null, string startupForm = "MainForm")
        {
            // Load options can pass null, and the parameter default only applies when no argument
            // is given, so null is mapped to "MainForm" here.
            if (startupForm == null) startupForm = "MainForm";
            logger.Here().Information("Show method called.");

            try
            {
                Form frm = GetStartupForm(startupForm);
                // Disposing the form disposes the whole module through Frm_Disposed, so closing
                // the window ends the module.
                frm.Disposed += new EventHandler(Frm_Disposed);
                if (owner == null)
                {
                    frm.Show();
                }
                else
                {
                    frm.Show();
                }
                startupFormHwnd = (int)frm.Handle;
                return startupFormHwnd;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + ": " + ex.StackTrace);
                throw ex;
            }
        }

        private void Frm_Disposed(object sender, EventArgs e)
        {
            Dispose();
        }

        private DialogResult ShowDialog(IWin32Window owner = null, string startupForm = "MainForm")
        {
            if (startupForm == null) startupForm = "MainForm";
            logger.Here().Information("ShowDialog method called.");
            try
            {
                Form frm = GetStartupForm(startupForm);
                // Blocks until the dialog closes. The form is neither tracked nor hooked, so
                // closing it leaves the module undisposed.
                return frm.ShowDialog();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + ": " + ex.StackTrace);
                throw;
            }
        }

        private Form GetStartupForm(string startupForm = "MainForm")
        {
            Form frm;
            try
            {
                switch (startupForm)
                {
                    case "MainForm":
                        frm = new Forms.MainForm(businessLogic);
                        break;
                    default:
                        // Only "MainForm" is recognised; any other name ends here.
                        throw new ArgumentException("Invalid Startup Form specified.", "startUpForm");
                }
                return frm;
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
                // Set before ModuleClosing is raised and the form is disposed. The form's Disposed
                // handler calls back into Dispose, and the flag makes that nested call return at
                // once instead of recursing.
                _disposedValue = true;
                if (disposing)
                {
                    ModuleClosing?.Invoke(this, moduleName);
                    // Close any open Forms.
                    if (startupFormHwnd != 0)
                    {
                        // Control.FromHandle gives null when the handle no longer maps to a live
                        // control, so a form that is already gone is skipped.
                        if (Control.FromHandle((IntPtr)startupFormHwnd) is Form frm)
                        {
                            frm.Dispose();
                        }
                    }
                    logger.Here().Information("Disposed of managed resources.");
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
