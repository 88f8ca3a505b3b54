/*
 * Entry point a host uses to open this module's MainForm, built with the shared business logic.
 * LoadModule chooses by load style: a modeless form, whose window handle it returns; a modal
 * dialog, which returns 0 once closed; or RunCode, which does nothing and returns 0. A modeless
 * form's Disposed event disposes the module, which raises ModuleClosing with the module name at
 * most once. ReportOptions is a nested property bag.
 */
using Serilog;
using System;
using System.Windows.Forms;
using TrendsPaymentsAP.Forms;
using CYBELIO.Trends.Common;

namespace TrendsPaymentsAP
{
    public class TrendsPaymentsAP : ITrendsModule, IDisposable
    {
        private readonly IBusinessLogic businessLogic;
        private readonly ILogger logger;
        private bool _disposedValue;
        private int startupFormHwnd;
        private string moduleName;

        public TrendsPaymentsAP(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;
            // The logger is scoped to this type, so entries carry this class as their source
            // context.
            this.logger = businessLogic.Logger.ForContext<TrendsPaymentsAP>();
            logger.Here().Information("Class initialized.");
            moduleName = "TrendsPaymentsAP";
        }

        public int LoadModule(ModuleLoadOptions moduleLoadModel)
        {
            logger.Here().Information("LoadModule called.");

            try
            {
                switch (moduleLoadModel.ModuleLoadStyle)
                {
                    case ModuleLoadStyle.Form:
                        // Unknown styles throw NotImplementedException, which the catch below logs
                        // and passes on to the caller.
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
                // Errors are logged with message and stack trace before they reach the host.
                logger.Error(ex.Message + ": " + ex.StackTrace);
                throw ex;
            }
        }

        private int Show(IWin32Window owner = null, string startupForm = "")
        {
            logger.Here().Information("Show method called.");
            try
            {
                Form frm = GetStartupForm(startupForm);
                // Subscribing before the form is shown ties the module's lifetime to this form:
                // when it is disposed, the module disposes itself and notifies the host.
                frm.Disposed += Frm_Disposed;
                if ((owner == null))
                {
                    frm.Show();
                }
                else
                {
                    frm.Show(owner);
                }
                // The handle is read after Show and kept in startupFormHwnd before it is returned
                // to the host.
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
            this.Dispose();
        }

        private DialogResult ShowDialog(IWin32Window owner = null, string startupForm = "")
        {
            logger.Here().Information("ShowDialog method called.");
            try
            {
                // Unlike Show, this path does not subscribe to Disposed, so closing the dialog
                // does not raise ModuleClosing.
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
            catch (Exception ex)
            {
                logger.Error(ex.Message + ": " + ex.StackTrace);
                // A bare throw rethrows the exception and keeps its original stack trace.
                throw;
            }
        }

        public event EventHandler<string> ModuleClosing;

        /// <summary>
        /// Each call builds a new MainForm; the startupForm argument has no effect on the result.
        /// </summary>
        private Form GetStartupForm(string startupForm = "MainForm")
        {
            try
            {
                return new MainForm(businessLogic);   
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// _disposedValue makes later calls do nothing, and a call with disposing false only marks
        /// the object as disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                if (disposing)
                {
                    // With no subscribers, the null-conditional call skips the event.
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

        /// <summary>
        /// The fund bounds, OrderByNumber and ShowRemittance are plain ints, and the range bounds
        /// are DateTime and string pairs.
        /// </summary>
        public class ReportOptions
        {
            public int FiscalYear { get; set; }
            public int BeginningFund { get; set; }
            public int EndingFund { get; set; }
            public DateTime BeginningDate { get; set; }
            public string BeginningNumber { get; set; }
            public DateTime EndingDate { get; set; }
            public string EndingNumber { get; set; }
            public int OrderByNumber { get; set; }
            public int ShowRemittance { get; set; }
        }
    }
}
