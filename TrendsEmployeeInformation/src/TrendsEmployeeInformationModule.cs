/*
 * Exposes the employee information module to a host application. LoadModule chooses how to start
 * it: GetStartupForm builds MainForm, which is then shown modeless or modal. For a modeless form,
 * the form's Disposed event disposes this module, and disposal raises ModuleClosing once with the
 * module name so the host learns the module has ended. Load errors are logged with their stack
 * trace and rethrown to the caller.
 */
using System;
using System.Windows.Forms;
using Serilog;
using CYBELIO.Trends.Common;

namespace TrendsEmployeeInformation
{
    public class TrendsEmployeeInformationModule : IDisposable, ITrendsModule
    {
        private readonly IBusinessLogic businessLogic;
        private readonly ILogger logger;

        private bool _disposedValue;

        /// <summary>
        /// Window handle of the modeless form, converted to int and returned by Show.
        /// </summary>
        private int startupFormHwnd;

        /// <summary>
        /// Passed as the argument of ModuleClosing.
        /// </summary>
        private string moduleName;

        public event EventHandler<string> ModuleClosing;


        public TrendsEmployeeInformationModule(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;
            logger = businessLogic.Logger.ForContext<TrendsEmployeeInformationModule>();
            logger.Here().Information("Class initialized.");
            moduleName = "TrendsEmployeeInformationModule";
        }

        /// <summary>
        /// Form returns the window handle; FormAsDialog and RunCode return 0, and any other style
        /// throws NotSupportedException after logging.
        /// </summary>
        public int LoadModule(ModuleLoadOptions moduleLoadModel)
        {
            logger.Here().Information("LoadModule called.");
            try
            {
                switch (moduleLoadModel.ModuleLoadStyle)
                {
                    case ModuleLoadStyle.Form:
                        {
                            return Show(null, moduleLoadModel.StartupFormName);
                        }

                    case ModuleLoadStyle.FormAsDialog:
                        {
                            // Blocks until the dialog closes; its DialogResult is not used.
                            ShowDialog(null, moduleLoadModel.StartupFormName);
                            return 0;
                        }

                    case ModuleLoadStyle.RunCode:
                        {
                            // RunCode opens no form and reports 0.
                            return 0;
                        }

                    default:
                        {
                            throw new NotSupportedException();
                        }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + ": " + ex.StackTrace);
                throw ex;
            }

        }

        private int Show(IWin32Window owner = null, string startupForm = "MainForm")
        {
            // A null form name is mapped to "MainForm" here, as in ShowDialog.
            if (startupForm is null)
                startupForm = "MainForm";
            logger.Here().Information("Show method called.");
            try
            {
                Form frm = GetStartupForm(startupForm);
                // Subscribed before showing, so when the closed form is disposed the module is
                // disposed too and ModuleClosing is raised.
                frm.Disposed += Frm_Disposed;
                if (owner is null)
                {
                    frm.Show();
                }
                else
                {
                    frm.Show();
                }
                // Handle is read after Show, when the window exists.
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
            if (startupForm is null)
                startupForm = "MainForm";
            logger.Here().Information("ShowDialog method called.");
            try
            {
                // The modal form is not hooked to Frm_Disposed, so closing it does not dispose the
                // module or raise ModuleClosing.
                Form frm = GetStartupForm(startupForm);
                if (owner is null)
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

        private Form GetStartupForm(string startupForm = "MainForm")
        {
            try
            {
                // MainForm is the only name recognized; any other name throws ArgumentException,
                // which Show and ShowDialog log and rethrow.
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

        /// <summary>
        /// _disposedValue makes later calls do nothing, so ModuleClosing is raised at most once,
        /// and only on the disposing path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                if (disposing)
                {
                    // raise the event back to the base application
                    ModuleClosing?.Invoke(this, moduleName);
                }

                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(disposing As Boolean)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }

}
