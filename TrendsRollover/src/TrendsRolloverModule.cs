/*
 * Hosts a Windows Forms user interface as a loadable module that a caller starts through
 * LoadModule. The requested load style picks the path: a modeless form returns its window handle,
 * a modal dialog blocks until closed, and run-code mode returns at once with no UI. GetStartupForm
 * builds the form and accepts only the "MainForm" name. Disposing the modeless form disposes the
 * module, which raises ModuleClosing with the module name.
 */
using CYBELIO.Trends.Common;
using Serilog;
using System;
using System.Windows.Forms;

namespace TrendsRollover
{
    public class TrendsRolloverModule : IDisposable, ITrendsModule
    {
        // The event handler is required by the ITrendsModule
        public event EventHandler<string>? ModuleClosing;

        private readonly IBusinessLogic businessLogic;
        private readonly ILogger logger;

        /// <summary>
        /// Guards Dispose so ModuleClosing fires at most once, even when Dispose is called again.
        /// </summary>
        private bool _disposedValue;
        /// <summary>
        /// Handle of the modeless startup form, which is also the value LoadModule returns for the
        /// Form style.
        /// </summary>
        private int startupFormHwnd;
        private string moduleName;

        public TrendsRolloverModule(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;

            logger = businessLogic.Logger.ForContext<TrendsRolloverModule>();
            logger.Here().Information("Class initialized.");
            moduleName = nameof(TrendsRolloverModule);
        }

        /// <summary>
        /// The Form style returns the form handle. FormAsDialog returns 0 only after the dialog
        /// closes. RunCode returns 0 without showing anything. Any other style throws
        /// NotImplementedException, which is logged and rethrown.
        /// </summary>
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
                throw ex;
            }
        }

        private int Show(IWin32Window? owner = null, string? startupForm = "MainForm")
        {
            // An explicit null overrides the parameter default, so it is mapped back to "MainForm"
            // here.
            startupForm ??= "MainForm";

            logger.Here().Information("Show method called.");

            try
            {
                var frm = GetStartupForm(startupForm);
                // Closing a modeless form disposes it, so this handler is what turns closing the
                // window into module disposal and the ModuleClosing event.
                frm.Disposed += Frm_Disposed;

                if (owner == null)
                    frm.Show();
                else
                    frm.Show(owner);

                // The handle is read after Show, once the window exists.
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

        private DialogResult ShowDialog(IWin32Window? owner = null, string? startupForm = "MainForm")
        {
            logger.Here().Information("ShowDialog method called.");

            try
            {
                // The modal path adds no Disposed handler, so closing this dialog does not raise
                // ModuleClosing.
                var frm = GetStartupForm(startupForm);

                if (owner == null)
                    return frm.ShowDialog();

                return frm.ShowDialog(owner);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + ": " + ex.StackTrace);
                throw;
            }
        }

        private Form GetStartupForm(string? startupForm = "MainForm")
        {
            try
            {
                startupForm ??= "MainForm";

                // Only this name is accepted; for example, "Settings" throws ArgumentException.
                if (startupForm == "MainForm")
                    return new Forms.MainForm(businessLogic);

                throw new ArgumentException("Invalid Startup Form specified.", "startUpForm");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ModuleClosing is raised only when disposing is true and only on the first call; later
        /// calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                if (disposing)
                {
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
