using System;
using System.Drawing;
using System.Windows.Forms;
using Neo;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    ///<summary>
    ///The <c>PrmSuspendLayout</c> is class structured to solve the well known but seldom addressed problem in .NET, where
    ///a control is unable to resume layout "self-consistently."  Windows Forms supports a feature called the layout engine
    ///that responds to a variety of events, performing layout operations so that the UI appears correct to the user.  If
    ///the engine responded to every change immediately, it could cause a lot of flicker while it tried to resize the UI.
    ///Therefore, controls will temporarily suspend the engine with a call to <c>SuspendLayout</c>.  The engine will be
    ///restarted later with a call to <c>ResumeLayout</c>, signalling that updating is complete. The following
    ///example code demonstrates how to encapulate operations that require a SuspendLayout/ResumeLayout.  Normally,
    ///the ResumeLayout is dependant on finishing all the steps and does nothing if exiting the code early.  This can
    ///cause serious problem with the layout of the controls,  This class was written to solve this problem.<br/><br/>
    /// 
    /// <![CDATA[
    /// using(new PrmSuspendLayout(tableLayoutPanel1))
    /// {
    ///     string data = (string)vaxButton.Tag;
    ///     List<string> shotList = AppSysUtility.TokenizeString(data);
    ///     // keep the vaccine just named
    ///     for (int i = shotList.Count - 1; i >= 0; i--)
    ///     {
    ///         if (shotList[i] == vaxButton.Name) continue;
    ///         foreach (Control control in tableLayoutPanel1.Controls)
    ///         {
    ///             if (shotList.Contains(control.Name))
    ///             {
    ///                 tableLayoutPanel1.Controls.Remove(control);
    ///             }
    ///         }
    ///     }
    ///     PrmImage image = PrmImage.FromFile(vaxButton.ImageFile, vaxButton.ImageInflate);
    ///     image.RemoveBorder();
    ///     image.Crop();
    ///     vaxButton.Image = image;
    /// }
    /// ]]> 
    /// 
    /// </summary>
    public class PrmSuspendLayout : IDisposable
    {
        protected Control _control;

        /// <summary>
        /// Suspends layout at once, so the matching resume runs even when the using block leaves
        /// early through a return or an exception.
        /// </summary>
        public PrmSuspendLayout(Control control)
        {
            this._control = control;
            // PrmSpread is cast so that its own SuspendLayout runs rather than the Control one,
            // which matters if that type hides the base member with new.
            if (this._control is PrmSpread)
            {
                ((PrmSpread)this._control).SuspendLayout();
            }
            else
            {
                // A null control throws here, and no object is built to dispose.
                this._control.SuspendLayout();
            }
        }
        #region IDisposable Members

        /// <summary>
        /// Each instance must be disposed exactly once; a second call would resume a layout
        /// suspension that no one holds, and unbalanced calls leave the layout count off.
        /// </summary>
        public virtual void Dispose()
        {
            if (this._control != null)
            {
                if (this._control is PrmSpread)
                {
                    ((PrmSpread)this._control).ResumeLayout(true);
                }
                else
                {
                    // Passing true forces a pending layout now, so changes made while suspended
                    // show without waiting for the next layout event.
                    this._control.ResumeLayout(true);
                }
            }
        }

        #endregion
    }
}
