/*
 * Serves as the host's entry point to the accounts-payable setup module. LoadModule picks a path
 * from the load style: it shows MainForm modelessly and returns its window handle, shows it
 * modally and returns 0, or does nothing for RunCode. On the modeless path, disposing the form
 * disposes the module, which raises ModuleClosing with the module name. The modal path does not
 * subscribe to the form's Disposed event. The only startup form name accepted is "MainForm"; null
 * is treated as "MainForm".
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.TrendsGlobals;
using Serilog;
using System;
using System.Windows.Forms;
using TrendsAccountsPayableSetup.Forms;
using CYBELIO.Trends.Data.Enums;

namespace TrendsAccountsPayableSetup
{
    public class TrendsAccountsPayableSetupModule : IDisposable, ITrendsModule
    {
        #region Private Fields

        private readonly IBusinessLogic businessLogic;
        private readonly ILogger logger;
        private bool _disposedValue;
        /// <summary>
        /// Holds the modeless form's window handle; this value is what LoadModule returns to the
        /// host.
        /// </summary>
        private int startupFormHwnd;
        private string moduleName;

        #endregion Private Fields

        #region Public Events

        public event EventHandler<string> ModuleClosing;

        #endregion Public Events

        #region Public Constructors

        public TrendsAccountsPayableSetupModule(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;
            // ForContext tags each entry from this logger with this class, so its messages can be
            // told apart from other modules'.
            logger = businessLogic.Logger.ForContext<TrendsAccountsPayableSetupModule>();
            logger.Here().Information("Class initialized.");
            moduleName = "TrendsAccountsPayableSetupModule";
        }

        #endregion Public Constructors

        #region Public Methods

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
                        // Any load style not listed ends here and is rethrown to the caller after
                        // being logged.
                        throw new NotImplementedException();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + ": " + ex.StackTrace);
                throw ex;
            }
        }

        #endregion Public Methods

        #region Private Methods

        private int Show(IWin32Window owner = default, string startupForm = default)
        {
            // Callers can pass null explicitly, which the default parameter value does not cover,
            // so null is mapped to "MainForm" here.
            startupForm ??= "MainForm";
            logger.Here().Information("Show method called.");
            try
            {
                var frm = GetStartupForm(startupForm);
                // The handler is attached before the form is shown, so closing the form, which
                // disposes a modeless form, also disposes this module.
                frm.Disposed += Frm_Disposed;
                if (owner == null)
                    frm.Show();
                else
                    frm.Show(owner: owner);
                // Reading Handle after Show gives the form's window handle, converted to an int
                // for the host.
                startupFormHwnd = frm.Handle.ToInt32();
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
        /// Blocks until the modal form closes and returns its DialogResult, which LoadModule
        /// ignores. ModuleClosing is not raised on this path.
        /// </summary>
        private DialogResult ShowDialog(IWin32Window owner = default, string startupForm = default)
        {
            logger.Here().Information("ShowDialog method called.");
            try
            {
                var frm = GetStartupForm(startupForm);
                if (owner == null)
                    return frm.ShowDialog();
                else
                    return frm.ShowDialog(owner: owner);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + ": " + ex.StackTrace);
                throw;
            }
        }

        private Form GetStartupForm(string startupForm = "MainForm")
        {
            try
            {
                startupForm ??= "MainForm";
                // Only "MainForm" is recognised; any other name throws ArgumentException.
                if (startupForm == "MainForm")
                {
                    return new MainForm(businessLogic);
                }
                else
                    throw new ArgumentException("Invalid Startup Form specified.", paramName: "startUpForm");
            }
            catch (Exception) { throw; }
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag limits ModuleClosing to one raise even when Dispose is called more than
            // once.
            if (!_disposedValue)
            {
                if (disposing)
                {
                    // A call with disposing false only sets the flag and does not notify the host.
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

        #endregion Private Methods
    }
}
