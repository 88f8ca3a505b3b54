/*
 * Exposes the inventory module to its host through LoadModule, which opens the main form
 * non-modally, modally, or not at all, depending on the requested load style. In the non-modal
 * path, the form's Disposed event calls Dispose. Closing that form therefore raises ModuleClosing
 * with the module name. _disposedValue limits that event to one raise per instance. Only the name
 * "MainForm" resolves to a form, and any other name throws ArgumentException.
 */
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Winforms.Forms;
using Serilog;
using Serilog.Core;
using System;
using System.Data;
using System.Windows.Forms;
using TrendsInventory.Forms;

namespace TrendsInventory
{
    public class TrendsInventory : IDisposable, CYBELIO.Trends.Common.ITrendsModule
    {
        public class FrmFindEventArgs : EventArgs
        {
            public int Records { get; set; }
            public DataTable SourceTable { get; set; }
        }

        public class FrmTransferEventArgs : EventArgs
        {
            public bool Changed { get; set; }
        }

        private readonly IBusinessLogic businessLogic;
        private readonly ILogger logger;
        /// <summary>
        /// Set on the first Dispose call so that later calls do nothing.
        /// </summary>
        private bool _disposedValue;

        /// <summary>
        /// Window handle of the non-modal start form, stored when Show succeeds and also returned
        /// to the host.
        /// </summary>
        private int startupFormHwnd;
        private string moduleName;

        /// <summary>
        /// Raised at most once, with moduleName as the argument, when the module is disposed with
        /// disposing true.
        /// </summary>
        public event EventHandler<string>? ModuleClosing;

        public TrendsInventory(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;
            this.logger = businessLogic.Logger.ForContext<TrendsInventory>();
            this.logger.Here().Information("Class initialized.");
            this.moduleName = nameof(TrendsInventory);
        }
        /// <summary>
        /// Form returns the form's window handle; FormAsDialog and RunCode return 0, and any other style
        /// throws NotSupportedException.
        /// </summary>
        public int LoadModule(ModuleLoadOptions moduleLoadModel)
        {
            this.logger.Here().Information("LoadModule called.");
            try
            {
                switch (moduleLoadModel.ModuleLoadStyle)
                {
                    case ModuleLoadStyle.Form:
                        // A null FormOwner stays null after the cast, and Show then opens the form
                        // without an owner.
                        return this.Show((IWin32Window)moduleLoadModel.FormOwner, moduleLoadModel.StartupFormName);
                    case ModuleLoadStyle.FormAsDialog:
                        this.ShowDialog((IWin32Window)moduleLoadModel.FormOwner, moduleLoadModel.StartupFormName);
                        return 0;
                    case ModuleLoadStyle.RunCode:
                        return 0;
                    default:
                        throw new NotSupportedException();
                }
            }
            catch (Exception ex)
            {
                // Logs the message and stack trace before rethrowing to the host.
                this.logger.Error($"{ex.Message}: {ex.StackTrace}");
                throw ex;
            }
        }
        private int Show(IWin32Window? owner = null, string startupForm = "MainForm")
        {
            // The parameter default applies only when the argument is omitted. LoadModule passes
            // StartupFormName directly, so an explicit null is replaced here.
            if (startupForm is null)
            {
                startupForm = "MainForm";
            }
            this.logger.Here().Information("Show method called.");
            try
            {
                var startForm = this.GetStartupForm(startupForm);
                // Hooked before the form is shown. When the user closes the form and it is
                // disposed, the module disposes as well and ModuleClosing fires.
                startForm.Disposed += new EventHandler(this.Frm_Disposed);
                if (owner is null)
                {
                    startForm.Show();
                }
                else
                {
                    startForm.Show(owner);
                }
                // The handle is read after Show, once the window exists, and narrowed to int for
                // the host's return value.
                this.startupFormHwnd = (int)startForm.Handle;
                return startupFormHwnd;
            }
            catch (Exception ex)
            {
                this.logger.Error($"{ex.Message}: {ex.StackTrace}");
                throw ex;
            }
        }
        private void Frm_Disposed(object? sender, EventArgs e) => this.Dispose();
        /// <summary>
        /// Unlike Show, no Disposed handler is attached here, so closing the modal form does not
        /// dispose the module. As in Show, a null name is treated as "MainForm".
        /// </summary>
        private DialogResult ShowDialog(IWin32Window? owner = null, string startupForm = "MainForm")
        {
            this.logger.Here().Information("ShowDialog method called.");
            try
            {
                var startForm = this.GetStartupForm(startupForm ?? "MainForm");
                if (owner is null)
                {
                    return (startForm.ShowDialog());
                }
                return startForm.ShowDialog(owner);
            }
            catch (Exception ex)
            {
                this.logger.Error($"{ex.Message}: {ex.StackTrace}");
                throw;
            }
        }

        private Form GetStartupForm(string startupForm = "MainForm")
        {
            try
            {
                // The comparison is exact and case-sensitive, so "mainform" is rejected with
                // ArgumentException.
                if (startupForm == "MainForm")
                {
                    return new global::TrendsInventory.Forms.MainForm(businessLogic);
                }
                throw new ArgumentException("Invalid Startup Form specified.", "startUpForm");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// With disposing false, only the flag is set and ModuleClosing is not raised.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this._disposedValue)
            {
                if (disposing)
                {
                    ModuleClosing?.Invoke(this, moduleName);
                }
                this._disposedValue = true;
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
