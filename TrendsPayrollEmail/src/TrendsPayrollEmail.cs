using CYBELIO.Trends.Common;
using CYBELIO.Trends.Winforms;
using Serilog;
using System;
using System.Windows.Forms;

namespace TrendsPayrollEmail
{
    /// <summary>
    /// This is the host-facing entry point. LoadModule picks how the startup form is shown, and
    /// disposing the module notifies the host through ModuleClosing.
    /// </summary>
    public class TrendsPayrollEmail : IDisposable, ITrendsModule
    {
        // TrendsCore
        private readonly IBusinessLogic businessLogic;
        // Logger
        private readonly ILogger logger;
        private bool _disposedValue;
        private int startupFormHwnd;
        // Current Module Name
        string moduleName;

        public class FormEventArgs : EventArgs
        {
            public bool Changed { get; set; }
            public int Id;
        }
        /// <summary>
        /// The string argument is the module name set in the constructor.
        /// </summary>
        public event EventHandler<string> ModuleClosing;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="businessLogic"></param>
        public TrendsPayrollEmail(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;
            // Log entries from this module carry this class as their source context.
            this.logger = businessLogic.Logger.ForContext<TrendsPayrollEmail>();
            this.logger.Here().Information("Class initialized.");
            moduleName = nameof(TrendsPayrollEmail);
        }

        /// <summary>
        /// Load the module, return the Handler of the form that is running on the module.
        /// </summary>
        /// <param name="moduleLoadModel"></param>
        /// <returns>Module's startup form's handler</returns>
        public int LoadModule(ModuleLoadOptions moduleLoadModel)
        {
            this.logger.Here().Information("LoadModule called.");
            try
            {
                switch (moduleLoadModel.ModuleLoadStyle)
                {
                    case ModuleLoadStyle.Form:
                        return Show((IWin32Window)moduleLoadModel.FormOwner, moduleLoadModel.StartupFormName);
                    case ModuleLoadStyle.FormAsDialog:
                        // ShowDialog blocks until the form closes, so no live window handle
                        // remains to return and 0 is returned.
                        ShowDialog((IWin32Window)moduleLoadModel.FormOwner, moduleLoadModel.StartupFormName);
                        return 0;
                    case ModuleLoadStyle.RunCode:
                        // Nothing is created or shown, and the caller gets 0 as for the modal
                        // style.
                        return 0;
                    default:
                        {
                            // Any other load style is logged by the catch below and rethrown to
                            // the host.
                            throw new NotSupportedException("Unsupported module load style.");
                        }
                }
            }
            catch (Exception ex)
            {
                this.logger.Error(ex.Message + ": " + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Show the module
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="startupForm">Defalts to MainForm</param>
        /// <returns></returns>
        private int Show(IWin32Window owner = null, string startupForm = "MainForm")
        {
            // Default startup form
            if (startupForm == null)
                startupForm = "MainForm";
            this.logger.Here().Information("Show method called.");
            try
            {
                var frm = GetStartupForm(startupForm);
                // Closing a modeless form disposes it, and this handler turns that into disposing
                // the module, so the host gets ModuleClosing. The modal path never subscribes, so
                // closing a modal form does not raise ModuleClosing.
                frm.Disposed += Frm_Disposed;
                // There are two overloads for this method - with and without the owner.
                if (owner == null)
                {
                    frm.Show();
                }
                else
                {
                    frm.Show(owner);
                }
                // The handle is read after Show, so it refers to the created window the host will
                // track.
                startupFormHwnd = (int)frm.Handle;
                return startupFormHwnd;
            }
            catch (Exception ex)
            {
                this.logger.Error(ex.Message + ": " + ex.StackTrace);
                throw ex;
            }
        }

        // When module is closed.
        private void Frm_Disposed(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Show the module as a modal window
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="startupForm">Defalts to MainForm</param>
        private DialogResult ShowDialog(IWin32Window owner = null, string startupForm = "MainForm")
        {
            this.logger.Here().Information("ShowDialog method called.");
            try
            {
                var frm = GetStartupForm(startupForm ?? "MainForm");
                // There are two overloads for this method - with and without the owner.
                if (owner == null)
                    return frm.ShowDialog();
                else
                    return frm.ShowDialog(owner);
            }
            catch (Exception ex)
            {
                this.logger.Error(ex.Message + ": " + ex.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// Get the form that is used at startup
        /// </summary>
        /// <param name="startupForm"></param>
        /// <returns></returns>
        private Form GetStartupForm(string startupForm = "MainForm")
        {
            try
            {
                switch (startupForm)
                {
                    case "MainForm": return new Forms.MainForm(businessLogic);
                    // Only "MainForm" is recognised. A null or any other name throws here, and the
                    // caller's catch logs it.
                    default: throw new ArgumentException("Invalid Startup Form specified.", "startUpForm");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // Repeated Dispose calls raise ModuleClosing at most once.
            if (!_disposedValue)
            {
                if (disposing)
                {
                    // Hosts receive the module name, not the form, as the event argument. It is
                    // raised only on an explicit Dispose, never from a finalizer.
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
