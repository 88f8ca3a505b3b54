using CYBELIO.Trends.Common;
using Serilog;
using System;
using System.Windows.Forms;
using TrendsPurchaseOrdersAP.Forms;

namespace TrendsPurchaseOrdersAP
{
    /// <summary>
    /// Plug-in entry point the host loads. It opens MainForm modeless or modal and raises
    /// ModuleClosing once when the module is disposed.
    /// </summary>
    public class TrendsPurchaseOrdersAP : IDisposable, ITrendsModule
    {
        private readonly IBusinessLogic businessLogic;
        private readonly Serilog.ILogger logger;

        private bool _disposedValue;
        private int startupFormHwnd;
        private string moduleName;

        /// <summary>
        /// Event to indicate to caller that the module is unloading.
        /// </summary>
        public event EventHandler<string> ModuleClosing;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="businessLogic"></param>
        public TrendsPurchaseOrdersAP(IBusinessLogic businessLogic)
        {
            
            this.businessLogic = businessLogic;
            logger = businessLogic.Logger.ForContext<TrendsPurchaseOrdersAP>();
            logger.Here().Information("Class initialized.");  
            moduleName = "TrendsPurchaseOrdersAP";
        }

        /// <summary>
        /// Function that will load the module appropiately based on the requested view type and start up form.
        /// </summary>
        /// <param name="moduleLoadModel"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        public int LoadModule(ModuleLoadOptions moduleLoadModel)
        {
            logger.Here().Information("LoadModule called.");
            try
            {
                switch (moduleLoadModel.ModuleLoadStyle)
                {
                    case ModuleLoadStyle.Form:
                        return Show((IWin32Window)moduleLoadModel.FormOwner, moduleLoadModel.StartupFormName);
                    case ModuleLoadStyle.FormAsDialog:
                        ShowDialog((IWin32Window)moduleLoadModel.FormOwner, moduleLoadModel.StartupFormName);
                        return 0;
                    // RunCode builds no form and returns 0, the same value the modal path
                    // returns.
                    case ModuleLoadStyle.RunCode:
                        return 0;
                    default:
                        // Any load style not listed above fails loudly rather than returning a
                        // handle the host might use.
                        throw new NotImplementedException();
                }
            }
            catch (Exception ex)
            {
                logger.Error($"{ex.Message}: {ex.StackTrace}");
                // "throw ex" resets the stack trace, so the trace logged just above is the only
                // record of where the failure started.
                throw ex;
            }

        }

        /// <summary>
        /// Shows a UI-based window within this module.
        /// </summary>
        /// <param name="owner">Window that is the owner of the new restarted form window of this module.</param>
        /// <param name="startupForm">Form to start (required for this design)</param>
        /// <remarks>
        /// Responsibilities:
        /// * Build the main window of this module and set the parameter owner as the owner of the new module's form.
        /// * Store window handle/pointer of the module's newly built window.
        /// </remarks>
        private int Show(IWin32Window? owner = null, string? startupForm = "MainForm")
        {
            // An explicit null from the host falls back to MainForm. The startup form name is
            // otherwise unused, since MainForm is always built.
            startupForm ??= "MainForm";

            logger.Here().Information("Show method called.");
            try
            {
                var frm = new Forms.MainForm(businessLogic);
                // A modeless form outlives this call, so its Disposed event is what disposes the
                // module and raises ModuleClosing to the host.
                frm.Disposed += Frm_Disposed;
                if (owner == null)
                    frm.Show();
                else
                    frm.Show(owner);

                // The handle is returned to the host as an int, so on a 64-bit process a handle
                // value above int range would overflow the cast.
                startupFormHwnd = (int)frm.Handle; // display the form and store the handle in the variable:
                return startupFormHwnd;
            }
            catch (Exception ex)
            {
                logger.Error($"{ex.Message}: {ex.StackTrace}");
                throw ex;
            }
        }

        private void Frm_Disposed(object? sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Shows a UI modal dialog-based window within this module.
        /// </summary>
        /// <param name="owner">Window that is the owner of the new restarted form window of this module.</param>
        /// <param name="startupForm">Form to start</param>
        /// <remarks>
        /// Responsibilities:
        /// * Build the main window of this module and set the parameter owner as the owner of the new module's form.
        /// * Show form as modal.
        /// * Before exiting the method, block caller thread until modal form is closed.
        /// </remarks>
        private DialogResult ShowDialog(IWin32Window? owner = null, string startupForm = "")
        {
            logger.Here().Information("ShowDialog method called.");
            try
            {
                // Unlike Show, no Disposed handler is attached here. Closing the modal form never
                // disposes the module or raises ModuleClosing, and the caller gets 0 as soon as
                // the dialog returns.
                var frm = new Forms.MainForm(businessLogic);

                if (owner == null)
                    return frm.ShowDialog();
                else
                    return frm.ShowDialog(owner);
            }
            catch (Exception ex)
            {
                logger.Error($"{ex.Message}: {ex.StackTrace}");
                throw;
            }

        }
        /// <summary>
        /// Fires the <see cref="ModuleClosing" /> event.
        /// You must call this method when your module is closing.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // The guard makes repeat calls harmless. Both the form's Disposed event and the host
            // may call Dispose, and ModuleClosing fires at most once.
            if (!_disposedValue)
            {
                if (disposing)
                {
                    // The host hears about the close only through this event, and only on the
                    // disposing path, never from a finalizer.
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
