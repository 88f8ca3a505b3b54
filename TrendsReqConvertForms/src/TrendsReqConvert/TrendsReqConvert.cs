/*
 * Wraps MainForm as a loadable module that the host can open modeless or modal, and tells the host
 * when it closes. LoadModule picks a path from the requested load style. Show creates the form and
 * ties its disposal to this object's Dispose. It then returns the form's window handle. ShowDialog
 * blocks until the user closes the form. Dispose raises ModuleClosing once with the module name. A
 * nonzero fiscal-year value given at construction is passed on to the form.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using Serilog;
using System;
using System.Windows.Forms;

using TrendsReqConvert.Forms;

namespace TrendsReqConvert
{
    public class TrendsReqConvert : IDisposable, ITrendsModule
    {
        private readonly IBusinessLogic businessLogic;
        private readonly ILogger logger;
        public event EventHandler<string> ModuleClosing;
        /// <summary>
        /// Zero stands for "no fiscal year chosen"; Show and ShowDialog then use MainForm's
        /// single-argument constructor.
        /// </summary>
        public int FYselect { get; }

        public TrendsReqConvert(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;
            this.logger = businessLogic.Logger.ForContext<TrendsReqConvert>();
            logger.Here().Information("Class initialized.");
            this.moduleName = nameof(TrendsReqConvert);
            this.FYselect = 0;
        }

        public TrendsReqConvert(IBusinessLogic businessLogic, int FYSelect)
        {
            this.businessLogic = businessLogic;
            this.logger = businessLogic.Logger.ForContext<TrendsReqConvert>();
            logger.Here().Information("Class initialized.");
            this.moduleName = nameof(TrendsReqConvert);
            this.FYselect = FYSelect;
        }

        /// <summary>
        /// Form returns the new window's handle as an int. FormAsDialog returns 0 once the dialog
        /// has closed, and the DialogResult is dropped. RunCode returns 0 without opening anything.
        /// Any other style throws NotImplementedException, which is logged and rethrown.
        /// </summary>
        public int LoadModule(ModuleLoadOptions moduleLoadModel)
        {
            logger.Here().Information("LoadModule called.");

            try
            {
                switch (moduleLoadModel.ModuleLoadStyle)
                {
                    case ModuleLoadStyle.Form:
                        // FormOwner must be an IWin32Window or null. Any other object makes the
                        // cast throw, and the catch below logs that.
                        return Show(owner: (IWin32Window)moduleLoadModel.FormOwner);
                    case ModuleLoadStyle.FormAsDialog:
                        ShowDialog(owner: (IWin32Window)moduleLoadModel.FormOwner);
                        return 0;
                    case ModuleLoadStyle.RunCode:
                        return 0;
                    default:
                        throw new NotImplementedException();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + ": " + ex.StackTrace.ToString());
                throw ex;
            }

        }

        private int Show(IWin32Window owner = null)
        {
            logger.Here().Information("Show method called.");
            Form frm = null;

            try
            {
                if (this.FYselect != 0)
                {
                    frm = new MainForm(businessLogic, this.FYselect);
                }
                else
                {
                    frm = new MainForm(businessLogic);
                }
                
                // When the modeless form is disposed, for example after the user closes it, this
                // module disposes itself. That raises ModuleClosing, so the host learns that the
                // window it was given has gone.
                frm.Disposed += new System.EventHandler(this.Frm_Disposed);

                if (owner == null)
                {
                    frm.Show();
                }
                else
                {
                    frm.Show(owner: owner);
                }

                // Reading Handle makes sure the native window exists. Its value is kept and handed
                // back as the caller's reference to the opened form.
                this.startupFormHwnd = (int)frm.Handle;

                return this.startupFormHwnd;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + ": " + ex.StackTrace.ToString());
                throw ex;
            }
        }

        private void Frm_Disposed(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private DialogResult ShowDialog(IWin32Window owner = null)
        {
            logger.Here().Information("ShowDialog method called.");
            Form frm = null;

            try
            {
                // As in Show, zero means no fiscal year was chosen, so the form picks its own default.
                frm = this.FYselect != 0 ? new MainForm(businessLogic, this.FYselect) : new MainForm(businessLogic);
                if (owner == null)
                {
                    // Blocks until the form closes. The result goes back to LoadModule, which
                    // ignores it.
                    return frm.ShowDialog();
                }
                else
                {
                    return frm.ShowDialog(owner: owner);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + ": " + ex.StackTrace.ToString());
                throw;
            }
        }

        #region IDisposable Support

        private bool _disposedValue = false;
        private int startupFormHwnd;
        private string moduleName;

        protected virtual void Dispose(bool disposing)
        {
            // The flag keeps ModuleClosing to at most one raise, even if Dispose is called again,
            // for example by both the host and the Disposed handler.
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
            // Tells the runtime that this object needs no finalizer run, because cleanup has
            // already happened.
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable Support

        /// <summary>
        /// Holds an integer Id and a Changed flag that can be passed with form events.
        /// </summary>
        public class FormEventArgs : EventArgs
        {
            public int Id;
            public bool Changed { get; set; }
        }
    }
}
