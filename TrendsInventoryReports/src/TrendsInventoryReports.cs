/*
 * Lets a host open the inventory reports UI as a module. LoadModule uses the load style to choose
 * a modeless Show, a modal ShowDialog or no form at all, and both show paths build the form by
 * name through GetStartupForm. The handle of a modeless form goes back to the host. When that form
 * is disposed, the module disposes itself and raises ModuleClosing with the module name once.
 * Exceptions in these steps are logged and rethrown.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using Serilog;
using System;
using System.Windows.Forms;
using TrendsInventoryReports.Forms;

namespace TrendsInventoryReports
{
    public class TrendsInventoryReports : IDisposable, ITrendsModule
    {
        private readonly IBusinessLogic businessLogic;
        private readonly ILogger logger;
        private bool _disposedValue;
        /// <summary>
        /// Raised with moduleName the first time the module is disposed, for example right after
        /// the modeless MainForm is disposed.
        /// </summary>
        public event EventHandler<string> ModuleClosing;

        public TrendsInventoryReports(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;
            // ForContext tags every event from this logger with this class as its source context.
            logger = businessLogic.Logger.ForContext<TrendsInventoryReports>();
            logger.Here().Information("Class initialized.");
            this.moduleName = "TrendsInventoryReports";
        }

        public int LoadModule(ModuleLoadOptions moduleLoadModel)
        {
            logger.Here().Information("LoadModule called.");
            try
            {
                // Form returns the modeless form's window handle. FormAsDialog blocks until the
                // dialog closes and then returns 0. RunCode returns 0 and opens no form. Any other
                // style throws NotImplementedException, which the catch logs and rethrows.
                switch (moduleLoadModel.ModuleLoadStyle)
                {
                    case ModuleLoadStyle.Form:
                        return this.Show(owner: (System.Windows.Forms.IWin32Window)moduleLoadModel.FormOwner, startupForm: moduleLoadModel.StartupFormName);
                    case ModuleLoadStyle.FormAsDialog:
                        this.ShowDialog(owner: (System.Windows.Forms.IWin32Window)moduleLoadModel.FormOwner, startupForm: moduleLoadModel.StartupFormName);
                        return 0;
                    case ModuleLoadStyle.RunCode:
                        // Opens no form.
                        break;
                    default:
                        throw new NotImplementedException();
                }
                return 0;
            }
            catch (Exception e)
            {
                logger.Error(e.Message + ": " + e.StackTrace);
                throw e;
            }
        }

        /// <summary>
        /// Shows the form without blocking and returns its window handle as an int, also keeping it
        /// in startupFormHwnd.
        /// </summary>
        private int Show(System.Windows.Forms.IWin32Window owner = null, string startupForm = "MainForm")
        {
            // A null name from the host falls back to MainForm here, as it does in ShowDialog.
            if (startupForm == null)
                startupForm = "MainForm";
            logger.Here().Information("Show method called.");
            try
            {
                var frm = this.GetStartupForm(startupForm);
                // Subscribing before showing ties the module's lifetime to this form: closing a
                // form opened with Show disposes it, and Frm_Disposed then disposes the module.
                frm.Disposed += Frm_Disposed;
                if (owner == null)
                    frm.Show();
                else
                    frm.Show(owner);
                this.startupFormHwnd = (int)frm.Handle;
                return this.startupFormHwnd;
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
        /// Blocks until the form closes. No Disposed handler is added on this path, so closing the
        /// dialog does not raise ModuleClosing.
        /// </summary>
        private DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner = null, string startupForm = "MainForm")
        {
            if (startupForm == null)
                startupForm = "MainForm";
            logger.Here().Information("ShowDialog method called.");
            System.Windows.Forms.DialogResult returnValue;
            try
            {
                Form frm = this.GetStartupForm(startupForm);
                if (owner == null)
                    returnValue = frm.ShowDialog();
                else
                    returnValue = frm.ShowDialog(owner: owner);
                return returnValue;
            }
            catch (Exception e)
            {
                logger.Error(e.Message + ": " + e.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// Maps a form name to a new form instance. Only "MainForm" is recognised; any other name,
        /// including an empty one, throws ArgumentException. Each call builds a fresh MainForm that
        /// shares the module's businessLogic.
        /// </summary>
        private System.Windows.Forms.Form GetStartupForm(string startupForm = "MainForm")
        {
            try
            {
                switch (startupForm)
                {
                    case "MainForm":
                        {
                            System.Windows.Forms.Form frm = new MainForm(businessLogic: this.businessLogic);
                            return frm;
                        }
                    default:
                        throw new ArgumentException(message: "Invalid Startup Form specified.", paramName: "startUpForm");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag turns a repeat call, such as the host disposing after the form already did,
            // into a no-op, so ModuleClosing fires at most once.
            if (!_disposedValue)
            {
                // The event is raised only on an explicit Dispose, not when disposing is false.
                if (disposing)
                {
                    this.ModuleClosing?.Invoke(this, moduleName);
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

        public class FormEventArgs : EventArgs
        {
            public FormEventArgs()
            {
            }

            public bool Changed { get; set; }
            public int Id;
        }

        #region "Fields"
        /// <summary>
        /// Set only by Show; holds the handle of the last modeless form returned to the host.
        /// </summary>
        private int startupFormHwnd;
        #endregion
        #region "Properties"
        private string moduleName;
        #endregion
    }
}
