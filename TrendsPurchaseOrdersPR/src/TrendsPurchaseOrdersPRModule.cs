/*
 * Exposes a module entry point that, depending on the requested load style, opens the main form
 * without blocking and returns its window handle, opens it as a blocking dialog, or does nothing.
 * Every path that opens a form builds it through GetStartupForm, which accepts only the name
 * "MainForm". When a form opened without blocking is disposed, the module disposes itself, which
 * raises ModuleClosing once with the module name.
 */
using CYBELIO.Trends.Common;
using Serilog;
using System;
using System.Windows.Forms;
using static CYBELIO.Trends.Common.CommonFunctions;

namespace TrendsPurchaseOrdersPR
{
    public class TrendsPurchaseOrdersPRModule : IDisposable, ITrendsModule
    {
        #region Declaration Section
        private readonly IBusinessLogic businessLogic;
        private readonly ILogger logger;
        private bool _disposedValue;
        private int startupFormHwnd;
        /// <summary>
        /// Passed as the event argument to ModuleClosing subscribers so they can tell which module
        /// ended.
        /// </summary>
        private string moduleName;
        #endregion Declaration Section

        /// <summary>
        /// Raised only from Dispose(true), so a subscriber hears about closing once per module
        /// instance.
        /// </summary>
        public event EventHandler<string> ModuleClosing;

        public TrendsPurchaseOrdersPRModule(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;
            logger = businessLogic.Logger.ForContext<TrendsPurchaseOrdersPRModule>();
            logger.Here().Information("Class initialized.");
            moduleName = "TrendsPurchaseOrdersPRModule";
        }

        /// <summary>
        /// Returns the form's window handle for the Form style and 0 for the dialog and RunCode
        /// styles; an unknown style throws NotImplementedException, which is logged and rethrown.
        /// </summary>
        public int LoadModule(ModuleLoadOptions moduleLoadOptions)
        {
            logger.Here().Information("LoadModule called.");
            try
            {
                switch (moduleLoadOptions.ModuleLoadStyle)
                {

                    case ModuleLoadStyle.Form:
                        // FormOwner is cast to IWin32Window; a non-null owner of another type
                        // throws InvalidCastException, which the catch below logs.
                        return Show((IWin32Window)moduleLoadOptions.FormOwner, moduleLoadOptions.StartupFormName);

                    case ModuleLoadStyle.FormAsDialog:
                        ShowDialog((IWin32Window)moduleLoadOptions.FormOwner, moduleLoadOptions.StartupFormName);
                        return 0;

                    case ModuleLoadStyle.RunCode:
                        // RunCode opens nothing and returns 0.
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

        private int Show(IWin32Window? owner = null, string startupForm = "MainForm")
        {
            // A null name from the load options falls back to the main form.
            startupForm ??= "MainForm";
            logger.Here().Information("Show method called.");
            try
            {
                Form startupFormInstance;
                startupFormInstance = GetStartupForm(startupForm);
                // Subscribing before showing ties the module's lifetime to the form: disposing the
                // form runs Frm_Disposed, which disposes the module and raises ModuleClosing.
                startupFormInstance.Disposed += new EventHandler(this.Frm_Disposed);
                if (owner == null)
                {
                    startupFormInstance.Show();
                }
                else
                {
                    startupFormInstance.Show(owner);
                }

                // The handle is read after Show, so the window has been created by then.
                startupFormHwnd = startupFormInstance.Handle.ToInt32();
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
        /// Blocks until the dialog closes; LoadModule discards the returned result, and no Disposed
        /// handler is attached on this path.
        /// </summary>
        private DialogResult ShowDialog(IWin32Window? owner = null, string startupForm = "MainForm")
        {
            logger.Here().Information("ShowDialog method called.");
            try
            {
                var startupFormInstance = GetStartupForm(startupForm);
                if (owner == null)
                {
                    return startupFormInstance.ShowDialog();
                }
                else
                {
                    return startupFormInstance.ShowDialog(owner);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + ": " + ex.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// Each call creates a new form sharing the module's business logic; the name comparison is
        /// case-sensitive, so "mainform" throws ArgumentException.
        /// </summary>
        private Form GetStartupForm(string startupForm = "MainForm")
        {
            try
            {
                startupForm ??= "MainForm";
                if (startupForm == "MainForm")
                {
                    return new Forms.MainForm(businessLogic);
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

        #region IDisposable Support

        /// <summary>
        /// The _disposedValue guard turns repeated calls into no-ops, so a second Dispose never
        /// raises ModuleClosing again; with disposing false only the flag is set.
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
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable Support
    }
}
