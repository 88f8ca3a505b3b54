using System;
using System.Windows.Forms;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using Serilog;
using Windows = System.Windows;
namespace TrendsSystemSetup
{
	public class TrendsSystemSetupModule : IDisposable, ITrendsModule
	{
		private readonly IBusinessLogic businessLogic;
		private readonly ILogger logger;
		private bool _disposedValue;
		private int startupFormHwnd;
		private string moduleName;

		public event EventHandler<string> ModuleClosing;

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="businessLogic"></param>
		public TrendsSystemSetupModule(IBusinessLogic businessLogic)
		{
			this.businessLogic = businessLogic;
			// Tags every log entry from this module with its own type as the source context.
			logger = businessLogic.Logger.ForContext<TrendsSystemSetupModule>();
			logger.Here().Information("Class initialized.");
			moduleName = nameof(TrendsSystemSetupModule);
		}
		#endregion

		#region ITrendsModule Implementation
		/// <summary>
		/// This function loads a module with a specified style.
		/// </summary>
		/// <param name="moduleLoadModel"></param>
		/// <returns></returns>
		public int LoadModule(ModuleLoadOptions moduleLoadModel)
		{
			logger.Here().Information("LoadModule called.");
			try
			{
				// Load the module with a specified style.
				switch (moduleLoadModel.ModuleLoadStyle)
				{
					// Normal (Asynchronous)
					case ModuleLoadStyle.Form:
						return this.Show(null, moduleLoadModel.StartupFormName);
					case ModuleLoadStyle.FormAsDialog:
						// ShowDialog blocks until the form closes, so this returns 0 only after
						// the dialog has finished.
						this.ShowDialog(null, moduleLoadModel.StartupFormName);
						return 0;
					// Hidden creates no form, so no window handle exists to return.
					case ModuleLoadStyle.RunCode:
						return 0;
					// Throw if there is no handling for the specified ModuleLoadStyle.
					default:
						// Any new ModuleLoadStyle value lands here until a case is added for it.
						throw new NotImplementedException(); ;
				}
			}
			catch (Exception ex)
			{
				// Log Exception.
				logger.Error($"{ex.Message}: {ex.StackTrace}");
				// Rethrow exception.
				throw ex;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// This function displays a module's main form. 
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="startupForm"></param>
		/// <returns></returns>
		private int Show(IWin32Window? owner = null, string startupForm = "MainSetupForm")
		{
			// An explicit null from LoadModule bypasses the default parameter value, so this
			// restores the default form name before lookup.
			startupForm ??= "MainSetupForm";
			logger.Here().Information("Show method called.");
			try
			{
				var frm = GetStartupForm(startupForm);
				// Closing the form disposes it, which disposes this module and raises
				// ModuleClosing; the modal path does not subscribe, so only Normal loads notify
				// the host this way.
				frm.Disposed += new EventHandler(Frm_Disposed);
				if (owner is null)
				{
					frm.Show();
				}
				else
				{
					frm.Show();
				}
				// The handle is read after Show so the returned value refers to the created,
				// visible window; it is narrowed to int for the host.
				startupFormHwnd = (int)frm.Handle;
				return startupFormHwnd;
			}
			catch (Exception ex)
			{
				logger.Error($"{ex.Message}: {ex.StackTrace}");
				throw ex;
			}
		}

		/// <summary>
		/// This is the event handler for the startup form's
		/// disposing event.
		/// This is responsible for unloading and disposing
		/// the module's resources.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Frm_Disposed(object? sender, EventArgs e)
		{
			this.Dispose();
		}

		/// <summary>
		/// This function displays a module's main form modally.
		/// </summary>
		/// <param name="owner">The Owning window</param>
		/// <param name="startupForm">The startup form name</param>
		/// <returns></returns>
		private DialogResult ShowDialog(System.Windows.Forms.IWin32Window? owner = null, string startupForm = "MainSetupForm")
		{
			startupForm ??= "MainSetupForm";
			logger.Here().Information("ShowDialog method called.");
			try
			{
				var frm = GetStartupForm(startupForm);
				if(owner is null)
				{
					return frm.ShowDialog();
				}
				else
				{
					return frm.ShowDialog(owner!);
				}
			}
			catch (Exception ex)
			{
				logger.Error($"{ex.Message}: {ex.StackTrace}");
				throw;
			}
		}

		/// <summary>
		/// This function returns the module's startup form.
		/// </summary>
		/// <param name="startupForm">The startup form name</param>
		/// <returns></returns>
		private System.Windows.Forms.Form GetStartupForm(string startupForm = "MainSetupForm")
		{
			try
			{
				switch(startupForm)
				{
					case "MainSetupForm":
						return new TrendsSystemSetup.Forms.MainSetupForm(businessLogic); 
					default:
						// Only "MainSetupForm" is recognised; any other name, including an empty
						// string, fails here.
						throw new ArgumentException("Invalid Startup Form specified.", nameof(startupForm));
				}
			}
			catch( Exception )
			{
				throw;
			}
		}
		#endregion

		#region IDisposable Implementation
		/// <summary>
		/// This function disposes of the module's resources.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (!_disposedValue)
			{
				if (disposing)
				{
					// Raised only on the first explicit Dispose; later calls do nothing, so the
					// host is notified at most once.
					ModuleClosing?.Invoke(this, moduleName);
				}
				_disposedValue = true;
			}
		}

		/// <summary>
		/// This function disposes of the module's resources.
		/// </summary>
		public void Dispose()
		{
			// Do not change this code.
			// Put cleanup code in Dispose(bool disposing) above.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
