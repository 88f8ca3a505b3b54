using System;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using Serilog;
using TrendsRequisitions.Forms;

namespace TrendsRequisitions
{
    public class TrendsRequisitions : IDisposable, ITrendsModule
    {
        private readonly IBusinessLogic businessLogic;
        private readonly ILogger logger;
        private bool _disposedValue;
        /// <summary>
        /// Carries the module name so the host knows which module to release.
        /// </summary>
        public event EventHandler<string> ModuleClosing;
        private int startupFormHwnd;
        private string moduleName;

        public TrendsRequisitions(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;
            this.logger = businessLogic.Logger.ForContext<TrendsRequisitions>();
            logger.Here().Information("Class initialized.");

            moduleName = "TrendsRequisitions";
        }

        /// <summary>
        /// Loads this modules instance in the specified option
        /// </summary>
        /// <param name="moduleLoadModel">
        /// <see cref="ModuleLoadOptions"/>The module load model which defines how the module should be 
        /// started and which startup form should be called upon loading
        /// </param>
        /// <returns><see cref="int"/>The Handle of the startup form if the <see cref="ModuleLoadStyle"/> selected
        /// in the module load model is <see cref="ModuleLoadStyle.Form"/> or 0 if loaded as the 
        /// Main form or a <see cref="DialogResult"/> is load option of dialog is selected.</returns>
        public int LoadModule(ModuleLoadOptions moduleLoadModel)
        {
            logger.Here().Information("LoadModule called.");
            try
            {
                switch (moduleLoadModel.ModuleLoadStyle)
                {

                    case ModuleLoadStyle.Form:
                        return Show(null, moduleLoadModel.StartupFormName);

                    // ShowDialog blocks until the dialog closes, so this case returns 0 only after
                    // the form is gone; no Disposed handler is attached here, so ModuleClosing is
                    // not raised by closing the dialog.
                    case ModuleLoadStyle.FormAsDialog:
                        ShowDialog(null, moduleLoadModel.StartupFormName);
                        return 0;

                    // Nothing is shown in this style; the host gets 0 and the module stays loaded.
                    case ModuleLoadStyle.RunCode:
                        return 0;

                    default:
                        // Any load style not listed above is rejected, and the catch below logs it
                        // before rethrowing.
                        throw new NotSupportedException();
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message + ": " + e.StackTrace);
                // Rethrowing the caught variable resets the stack trace seen by the host; the
                // logged trace above still holds the original one.
                throw e;
            }
        }

        /// <summary>
        /// The Show method is called to load the module as a form.
        /// This may be as part of another form/windows/container
        /// </summary>
        /// <param name="owner">
        /// <see cref="IWin32Window"/>The owner/parent of this instance
        /// </param>
        /// <param name="startupForm">
        /// <see cref="String"/>The name of the startup form which should 
        /// be shown first upon loading the module
        /// </param>
        /// <returns>
        /// <see cref="int"/>Returns the Handle of the loaded form
        /// </returns>
        private int Show(IWin32Window owner = null, string startupForm = "MainForm")
        {
            // A null name from the load options falls back to the default, because the parameter
            // default only applies when the argument is omitted.
            if (startupForm == null)
            {
                startupForm = "MainForm";
            }
            logger.Here().Information("Show method called.");
            try
            {
                var frm = GetStartupForm(startupForm);
                // Subscribing before Show ensures that closing and disposing the form disposes the
                // module, which raises ModuleClosing so the host can release it.
                frm.Disposed += Frm_Disposed;
                if (owner == null)
                {
                    frm.Show();
                }
                else
                {
                    frm.Show();
                }
                // The handle is narrowed to int for the host; on 64-bit processes the upper bits
                // of the window handle are discarded.
                startupFormHwnd = (int)frm.Handle;

                return startupFormHwnd;
            }
            catch (Exception e)
            {
                logger.Error(e.Message + ": " + e.StackTrace);
                // The error is shown to the user as well as logged because Show runs on the UI
                // thread where the host may not report it.
                MessageBox.Show(e.Message + ": " + e.StackTrace);
                throw e;
            }
        }

        /// <summary>
        /// Called when the Form is disposed.
        /// Disposes the module so that the module closing event is raised.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Disposed(object sender, EventArgs e)
        {
			 this.Dispose();
        }

        /// <summary>
        /// Thie method is called to show the module from another module as a dialog form
        /// </summary>
        /// <param name="owner">The owner/approrpriate parent object of the dialog to be modal over</param>
        /// <param name="startupForm">The name of the startup form to be shown</param>
        /// <returns>Returns a <see cref="DialogResult"/> defining how the dialog was closed</returns>
        private DialogResult ShowDialog(IWin32Window owner = null, string startupForm = "MainForm")
        {
            if (startupForm == null)
            {
                startupForm = "MainForm";
            }

            logger.Here().Information("ShowDialog method called.");
            try
            {
                // Unlike Show, a null name is not replaced here, so it fails the comparison in
                // GetStartupForm and throws ArgumentException.
                var frm = GetStartupForm(startupForm);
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
                // The comparison is exact and case-sensitive; any other name, including
                // differently cased variants, is rejected.
                if (startupForm == "MainForm")
                {
                    return new MainForm(businessLogic);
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

        #region "Disposal"

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                if (disposing)
                {
                    // Raised only on the first explicit Dispose; a second call, whether from the
                    // host or from the form's Disposed event, does nothing.
                    ModuleClosing?.Invoke(this, moduleName);
                }
                // Set even when not disposing, so a later Dispose call will never raise
                // ModuleClosing.
                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
        #endregion

        public class FormEventArgs : EventArgs
        {
            public bool Successful { get; set; }

            public int Id;
        }


    }
}
