using System;
using System.Windows.Forms;

using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data.BLL;

namespace TrendsReqReviewer
{
    /// <summary>
    /// The Trends Requisition Reviewer module.
    /// </summary>
    public class TrendsReqReviewer : IDisposable, ITrendsModule
    {
        private readonly IBusinessLogic businessLogic;
        private readonly Serilog.ILogger logger;
        /// <summary>
        /// Raised once with the module name when the module is disposed, including when its startup
        /// form is disposed.
        /// </summary>
        public event EventHandler<string> ModuleClosing;
        private bool _disposedValue;
        private int startupFormHwnd;
        private string moduleName;

        /// <summary>
        /// Initializes a new instance of the <see cref="TrendsReqReviewer"/> class.
        /// </summary>
        /// <param name="businessLogic">The business logic.</param>
        public TrendsReqReviewer(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;
            this.logger = businessLogic.Logger.ForContext<TrendsReqReviewer>();
            logger.Here().Information("Class initialized.");

            this.moduleName = "TrendsReqReviewer";
        }

        /// <summary>
        /// Loads the module.
        /// </summary>
        /// <param name="moduleLoadModel">The module load model.</param>
        /// <returns>int.</returns>
        /// <exception cref="System.NotImplementedException"></exception>
        public int LoadModule(ModuleLoadOptions moduleLoadModel)
        {
            logger.Here().Information("LoadModule called.");
            try
            {
                switch (moduleLoadModel.ModuleLoadStyle)
                {
                    case ModuleLoadStyle.Form:
                        // Show returns the form's window handle. ShowDialog and Load return 0.
                        return this.Show((IWin32Window)moduleLoadModel.FormOwner, moduleLoadModel.StartupFormName);

                    case ModuleLoadStyle.FormAsDialog:
                        this.ShowDialog((IWin32Window)moduleLoadModel.FormOwner, moduleLoadModel.StartupFormName);
                        return 0;

                    case ModuleLoadStyle.RunCode:
                        return 0;

                    default:
                        throw new NotImplementedException();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + ": " + ex.StackTrace);
                // throw ex resets the stack trace, so the trace that was logged above is the only
                // record of where the error started.
                throw ex;
            }
        }

        /// <summary>
        /// Shows the specified owner.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <returns>System.Int32.</returns>
        private int Show(IWin32Window owner = null, string startupForm = "MainForm")
        {
            // A null name is treated as "MainForm", because a caller-supplied null would otherwise
            // skip the parameter default and fail the name check.
            if (startupForm == null)
            {
                startupForm = "MainForm";
            }
            logger.Here().Information("Show method called.");
            try
            {
                var frm = GetStartupForm(startupForm);

                // Disposing the form disposes this module, which raises ModuleClosing. This is how
                // the host learns the non-modal form has closed.
                frm.Disposed += Frm_Disposed;

                if (owner == null)
                {
                    frm.Show();
                }
                else
                {
                    frm.Show(owner);
                }

                // Truncating the handle to int can lose bits in a 64-bit process.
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

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <returns>DialogResult.</returns>
        private DialogResult ShowDialog(IWin32Window owner = null, string startupForm = "MainForm")
        {
            logger.Here().Information("ShowDialog method called.");
            try
            {
                // As in Show, a null name is treated as "MainForm". The dialog form is not hooked to
                // Dispose, so closing it does not raise ModuleClosing.
                var frm = GetStartupForm(startupForm ?? "MainForm");
                if (owner == null)
                {
                    return frm.ShowDialog();
                }
                else
                {
                    return frm.ShowDialog(owner);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + ": " + ex.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// Get the Startup Form.
        /// </summary>
        /// <param name="startupForm">The string name used to determine the startup form.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">Invalid Startup Form specified. - startUpForm</exception>
        private Form GetStartupForm(string startupForm = "MainForm")
        {
            try
            {
                // "MainForm" is the only name accepted, and it is matched exactly, including case.
                if (startupForm == "MainForm")
                {
                    return new Forms.MainForm(this.businessLogic);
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
            // The flag makes repeated Dispose calls harmless. This matters because the form's
            // Disposed event can call Dispose after the host has already called it.
            if (!_disposedValue)
            {
                if (disposing)
                {
                    // dispose managed state (managed objects)
                    ModuleClosing?.Invoke(this, this.moduleName);
                }

                _disposedValue = true;
            }
        }

        /// <summary>
        /// This code added to correctly implement the disposable pattern.
        /// </summary>
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// FormEventArgs Class
        /// </summary>
        public class FormEventArgs : EventArgs
        {
            /// <summary>
            /// Gets or sets a value indicating whether [changed].
            /// </summary>
            /// <value><c>true</c> if [changed]; otherwise, <c>false</c>.</value>
            public bool Changed { get; set; }

            /// <summary>
            /// The identifier
            /// </summary>
            public int Id;
        }
    }
}
