using Serilog;
using System;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using TrendsUserSetup.Forms;

namespace TrendsUserSetup
{
  /// <summary>
  /// The main module class for the plugin.
  /// </summary>
  public class TrendsUserSetup : IDisposable, ITrendsModule
  {
    /// <summary>
    /// Module entry point that the host calls through ITrendsModule to open the user-setup main
    /// window.
    /// </summary>
    private readonly IBusinessLogic businessLogic;
    private readonly ILogger        logger;

    private bool _disposedValue;

    private int startupFormHwnd;
    private string moduleName;

    /// <summary>
    /// Event handler for Module Closing
    /// </summary>
    public event EventHandler<string> ModuleClosing;

    /// <summary>
    /// Initializes a new instance of the <see cref="TrendsUserSetup"/> class.
    /// </summary>
    /// <param name="businessLogic"> The BusinessLogic object that is passed to each form</param>
    public TrendsUserSetup(IBusinessLogic businessLogic)
    {
      this.businessLogic = businessLogic;
      // The logger context is tagged with this type so module log entries can be told apart.
      this.logger        = businessLogic.Logger.ForContext<TrendsUserSetup>();
      this.logger.Here().Information("Class initialized.");
      moduleName         = "TrendsUserSetup";
    }

    /// <summary>
    /// Method to load the first form of the module.
    /// </summary>
    /// <param name="moduleLoadModel"> Object which holds ModuleLoadStyle, FormOwner and BusinessLogic properties </param>
    /// <returns> Window handle </returns>
    public int LoadModule(ModuleLoadOptions moduleLoadModel)
    {
      this.logger.Here().Information("LoadModule called.");

      try
      {
        // Form returns the window handle. RunCode opens nothing and returns 0. FormAsDialog blocks
        // until the form closes and then returns 0.
        switch (moduleLoadModel.ModuleLoadStyle)
        {
          case ModuleLoadStyle.Form:
            return this.Show((IWin32Window)moduleLoadModel.FormOwner);

          case ModuleLoadStyle.RunCode:
            return 0;

          case ModuleLoadStyle.FormAsDialog:
            ShowDialog((IWin32Window)moduleLoadModel.FormOwner);
            return 0;

          default:
            throw new ArgumentOutOfRangeException(nameof(moduleLoadModel));
        }
      }
      catch (Exception ex)
      {
        this.logger.Error($"{ex.Message}: {ex.StackTrace}");
        // `throw ex` resets the stack trace. The trace logged just above is the only record of
        // where the error came from.
        throw ex;
      }
    }

    /// <summary>
    /// Shows the form of the plugin. Use this method to add logic before/after showing the module form.
    /// </summary>
    /// <param name="owner"> Parent owner </param>
    /// <returns> Window handle </returns>
    private int Show(IWin32Window owner = null)
    {
      this.logger.Here().Information("Show method called.");

      try
      {
        Form frm                  = new MainForm(this.businessLogic);

        // Disposing the main form disposes this module, and that raises ModuleClosing so the host
        // learns the module has closed.
        frm.Disposed += this.Frm_Disposed;
        if (owner == null)
          frm.Show();
        else
          frm.Show(owner);

        // The handle is truncated to 32 bits so it fits the int return value the host expects.
        this.startupFormHwnd = frm.Handle.ToInt32();

        return this.startupFormHwnd;
      }
      catch (Exception ex)
      {
        this.logger.Error($"{ex.Message}: {ex.StackTrace}");
        throw ex;
      }
    }

    /// <summary>
    /// Shows the form of the plugin as Dialog. Use this method to add logic before/after showing the module form.
    /// </summary>
    /// <param name="owner"> Parent owner </param>
    /// <returns> DialogResult from the dispayed form </returns>
    private DialogResult ShowDialog(IWin32Window owner = null)
    {
      this.logger.Here().Information("ShowDialog method called.");
      try
      {
        // The dialog form never subscribes Frm_Disposed, so closing it does not raise
        // ModuleClosing.
        Form frm = new MainForm(this.businessLogic);
        return owner == null ? frm.ShowDialog() : frm.ShowDialog(owner);
      }
      catch (Exception ex)
      {
        this.logger.Error($"{ex.Message}: {ex.StackTrace}");
        throw;
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing"> If disposing equals to true, it will dispose any managed objects </param>
    protected virtual void Dispose(bool disposing)
    {
      if (!this._disposedValue)
      {
        if (disposing)
        {
          // The event fires at most once, and only on an explicit Dispose, because the flag below
          // stops repeat calls.
          this.ModuleClosing?.Invoke(this, this.moduleName);
        }

        this._disposedValue = true;
      }
    }

    /// <inheritdoc />
    public void Dispose()
    {
      // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
      this.Dispose(true);
      // Dispose has already run, so the runtime does not need to finalize this object.
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Event handler when a winform is disposed.
    /// </summary>
    /// <param name="sender"> Sender of the event </param>
    /// <param name="e"> EventArgs </param>
    private void Frm_Disposed(object sender, EventArgs e)
    {
      this.Dispose();
    }

    /// <summary>
    /// Child class for passing event parameters from winforms to the plugin core.
    /// </summary>
    public class FormEventArgs : EventArgs
    {
      /// <summary>
      /// Gets or sets a value indicating whether the underlying data was changed in a form.
      /// </summary>
      public bool Changed { get; set; }

      /// <summary>
      /// Gets or sets an id to pass parameters to the Dispose method.
      /// </summary>
      public int Id;
    }
  }
}
