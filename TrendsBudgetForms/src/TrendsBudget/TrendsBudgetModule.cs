using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using Serilog;
using System;
using System.Windows.Forms;
using TrendsBudget.forms;

namespace TrendsBudget
{
	/// <summary>
	/// Loads the budget module's main window for the host and signals the host through
	/// ModuleClosing when it closes.
	/// </summary>
	public class TrendsBudgetModule : IDisposable, ITrendsModule
	{
		private readonly IBusinessLogic businessLogic;
		private readonly Serilog.ILogger logger;

		public event EventHandler<string> ModuleClosing;

		private bool _disposedValue;

		private int startupFormHwnd;
		private string moduleName;

		public TrendsBudgetModule(IBusinessLogic businessLogic)
		{
			this.businessLogic = businessLogic;
			logger = businessLogic.Logger.ForContext<TrendsBudgetModule>();
			logger.Here().Information("Class initialized.");

			moduleName = "TrendsBudgetModule";
		}

		/// <summary>LoadModule loads Trends modules.</summary>
		/// <remarks>LoadModule loads Trends modules according to different styles.</remarks>
		public int LoadModule(ModuleLoadOptions moduleLoadModel)
		{
			logger.Here().Information("LoadModule called.");

			try
			{
				switch (moduleLoadModel.ModuleLoadStyle)
				{
					case ModuleLoadStyle.Form:
						return Show(startupForm: moduleLoadModel.StartupFormName);

					case ModuleLoadStyle.FormAsDialog:
						ShowDialog(startupForm: moduleLoadModel.StartupFormName);
						// The dialog result is not passed to the host; a dialog load always
						// reports 0.
						return 0;

					// RunCode and unknown styles open no form and report 0.
					case ModuleLoadStyle.RunCode:
					default:
						return 0;
				}
			}
			catch (Exception ex)
			{
				logger.Error($"{ex.Message}: {ex.StackTrace}");
				throw ex;
			}
		}

		/// <summary>Show loads the startup form of the module.</summary> 
		/// <param name="owner">The owner of the startup form.</param>
		/// <param name="startupForm">The startup form.</param>
		/// <returns>A pointer number pointing to the module startup form.</returns>
		/// <exception cref="Exception">Throws exctption when the startup form isn't found.</exception>
		/// <remarks>The Show method loads a form that can exist independently with other form instances.</remarks>
		private int Show(IWin32Window owner = null, string startupForm = "MainForm")
		{
			// An explicit null from LoadModule bypasses the default value, so it is replaced here;
			// ShowDialog replaces it the same way.
			if (startupForm == null)
				startupForm = "MainForm";

			logger.Here().Information("Show method called.");

			try
			{
				var frm = GetStartupForm(startupForm);

				// Closing the docked form disposes it, which disposes this module and raises
				// ModuleClosing once.
				frm.Disposed += Frm_Disposed;

				if (owner == null)
					frm.Show();
				else
					frm.Show();

				// The returned value is the window handle cast to int; the host receives it from
				// LoadModule for a docked load.
				startupFormHwnd = (int)frm.Handle;
				return startupFormHwnd;
			}
			catch (Exception ex)
			{
				logger.Error($"{ex.Message}: {ex.StackTrace}");
				throw ex;
			}
		}

		private void Frm_Disposed(object sender, System.EventArgs e)
		{
			Dispose();
		}

		/// <summary>ShowDialog loads the startup form of the module.</summary> 
		/// <param name="owner">The owner of the startup form.</param>
		/// <param name="startupForm">The startup form.</param>
		/// <returns>A DialogResult.</returns>
		/// <exception cref="Exception">Throws exctption when the startup form isn't found.</exception>
		/// <remarks>The ShowDialog loads a form as a dialog form and thus ties up Trends.net resources until the dialog form has been closed.</remarks>
		private System.Windows.Forms.DialogResult ShowDialog(IWin32Window owner = null, string startupForm = "MainForm")
		{
			if (startupForm == null)
				startupForm = "MainForm";

			logger.Here().Information("ShowDialog method called.");

			try
			{
				var frm = GetStartupForm(startupForm);

				// ShowDialog blocks until the form closes.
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

		/// <summary>GetStartupForm returns the startup form a module.</summary>
		/// <param name="startupForm">The specified startup form.</param>
		/// <returns>The startup form according to the definition.</returns>
		/// <exception cref="ArgumentException">Throws if the startup form requested isn't found.</exception>
		private Form GetStartupForm(string startupForm = "MainForm")
		{
			try
			{
				if (startupForm == "MainForm")
					return new MainForm(businessLogic);

				// Only "MainForm" is accepted, compared case-sensitively; any other name throws
				// here and is logged by the caller.
				throw new ArgumentException("Invalid Startup Form specified.", "startUpForm");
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
					// ModuleClosing fires only on the first explicit Dispose, so a second close or
					// call does not notify the host again.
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
