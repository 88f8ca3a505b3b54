#nullable enable
using System;
using System.Windows.Forms;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using Serilog;
using TrendsVendorInformation.Forms;

namespace TrendsVendorInformation
{
    /// <summary>
    /// This class is used to create an instance on the Trends application. You would make this
    /// instance using the below request for the module.
    /// ModuleRequest request = new ModuleRequest("TrendsVendorInformation", 1, 0);
    /// ModuleResponse response = TrendsAppCore.Core.Instance.FulFillRequest(request);
    /// dynamic moduleInstance = response.Instance;
    /// 
    /// Other modules are required to use a request to gain access to this module. No way of
    /// bypassing this structure.
    /// 
    /// NOTE: In some cases, other modules that might utilize this module may already exist.
    ///       If you are having an issue with this structure, depending on the solution, 
    ///       people working on the module utilizing this one may need to integrate a TryCatch 
    ///       and use TrendsException to guide a fix, or delete the current module being used
    ///       by TrendsAppCore. The other situation is you could be having issues with the
    ///       request version:
    /// 
    /// Example:
    /// ModuleRequest(ModuleName, Breaking.API, Feature.enhancementImprovement);
    /// 1, 0 ... 1... 0
    /// 
    /// Make sure the version matches the one in the core, or one that is higher. Do not
    /// call a lower version unless the core has the capability to fulfill to lower versions
    /// or if the version no longer exists, that the core is not checking to limit to certain
    /// versions using switch statements.
    /// </summary>
    public class TrendsVendorInformationModule : IDisposable, ITrendsModule
    {
        readonly IBusinessLogic businessLogic; // Holds the TrendsAppCore instance.
        readonly Serilog.ILogger logger;
        private bool _disposedValue;
        /// <summary>
        /// Keeps the handle of the last form opened with Show. It stays 0 when no modeless form has
        /// been shown.
        /// </summary>
        int startupFormHwnd;

        /// <summary>
        /// The event fired when the operation has ended gracefully. Allows ending the software.
        /// </summary>
        public event EventHandler<string>? ModuleClosing;
        /// <summary>
        /// Contains name of the module. Relevant for logging.
        /// </summary>
        private string moduleName;

        // --------------------------------------------------------------------------------------------
        public TrendsVendorInformationModule(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;
            // The context logger tags every entry from this module with its source type.
            logger = businessLogic.Logger.ForContext<TrendsVendorInformationModule>();
            logger.Here().Information("Class initialized.");
            // Assigned after the first log entry. The name is used only as the ModuleClosing
            // payload.
            moduleName = "TrendsVendorInformationModule";
        }

        // --------------------------------------------------------------------------------------------
        /// <summary>
        /// Loads the primary module of the system. Could have more than one.
        /// </summary>
        /// <param name="moduleLoadOptions">Contains the various parameters defining how and behind 
        /// what the form should be shown.</param>
        /// <returns>For Form handles, the window handle of the startup form.</returns>
        /// <exception cref="NotSupportedException"></exception>
        public int LoadModule(ModuleLoadOptions moduleLoadOptions)
        {
            int retVal;
            logger.Here().Information("LoadModule called.");

            try
            {
                // Start the one operation through the main logic.
                switch (moduleLoadOptions.ModuleLoadStyle)
                {
                    case ModuleLoadStyle.Form:
                        retVal = Show((IWin32Window?)moduleLoadOptions.FormOwner, moduleLoadOptions.StartupFormName);
                        break;
                    // The DialogResult is dropped and the caller always gets 0, since a modal form
                    // has closed by the time ShowDialog returns.
                    case ModuleLoadStyle.FormAsDialog:
                        ShowDialog((IWin32Window?)moduleLoadOptions.FormOwner, moduleLoadOptions.StartupFormName);
                        retVal = 0;
                        break;
                    // RunCode opens no window and returns 0, the same value as the dialog path.
                    case ModuleLoadStyle.RunCode:
                        retVal = 0;
                        break;
                    // Any load style not listed here is logged by the catch below and then
                    // rethrown to the host.
                    default:
                        throw new NotSupportedException("Unsupported module load style.");
                }
            }
            catch (Exception ex)
            {
                logger.Error($"{ex.Message}: {ex.StackTrace}");
                // "throw ex" resets the stack trace seen by the caller. The full original trace is
                // kept only in the log line above.
                throw ex;
            }
            return retVal;
        }

        // --------------------------------------------------------------------------------------------
        /// <summary>
        /// Show method.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="startupForm"></param>
        private int Show(IWin32Window? owner = null, string? startupForm = "SampleForm")
        {
            // A caller may pass null explicitly, which bypasses the default parameter value, so
            // the name is normalised here.
            startupForm ??= "SampleForm";
            logger.Here().Information("Show method called.");

            try
            {
                Form frm = GetStartupForm(startupForm);
                // Only the modeless path subscribes to Disposed. A dialog opened by ShowDialog
                // never disposes the module, so ModuleClosing is not raised for it.
                frm.Disposed += Frm_Disposed;
                if (owner != null)
                    frm.Show(owner);
                else
                    frm.Show();

                // Handle is read after Show, so the window already exists. The IntPtr is cast to
                // int, and on a 64-bit process that cast throws if the value does not fit.
                startupFormHwnd = (int)frm.Handle;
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
            // Closing the form disposes the module, so ModuleClosing fires once the modeless
            // window is gone. Dispose is guarded by _disposedValue, so a second Dispose call
            // raises nothing.
            this.Dispose();
        }

        // --------------------------------------------------------------------------------------------
        /// <summary>
        /// ShowDialog method.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="startupForm"></param>
        /// <returns></returns>
        private DialogResult ShowDialog(IWin32Window? owner = null, string? startupForm = "SampleForm")
        {
            logger.Here().Information("ShowDialog method called.");

            try
            {
                Form frm = GetStartupForm(startupForm);
                if (owner != null)
                    return frm.ShowDialog(owner);
                else
                    return frm.ShowDialog();
            }
            catch (Exception ex)
            {
                logger.Error($"{ex.Message}: {ex.StackTrace}");
                throw;
            }
        }

        /// <summary>
        /// Gets the startup form for operation.
        /// </summary>
        /// <param name="startupForm"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private Form GetStartupForm(string? startupForm = "SampleForm")
        {
            try
            {
                startupForm ??= "SampleForm";
                // Only the name "SampleForm" is accepted. Any other name, including an empty
                // string, throws ArgumentException.
                switch (startupForm)
                {
                    case nameof(SampleForm):
                        return new SampleForm(businessLogic);
                    default:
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
            if (!_disposedValue)
            {
                if (disposing)
                {
                    // The event runs only on an explicit Dispose, never from a finalizer, and
                    // carries moduleName so the host can tell which module to release.
                    ModuleClosing?.Invoke(this, moduleName);
                }

                // Set even when disposing is false, so any later call does nothing.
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
