/*
 * A desktop browser control that hands its parent form, data string and refresh interval unchanged
 * to the base control, and owns a component container that is created at construction and released
 * when the control is disposed.
 */
using System.Windows.Forms;
using System.ComponentModel;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Desktop
{
	public class ControlBillerTask :
		ControlDesktopBrowser
	{
		#region Fields.

		private System.ComponentModel.Container components;

		#endregion

		#region Constructors.

		public ControlBillerTask(Form parentForm, string data, int refreshInterval) : 
			base(parentForm, data, refreshInterval)
		{
			InitializeComponent();
		}

        protected override void Dispose(bool disposing)
        {
            // The null check skips the container when the constructor threw before
            // InitializeComponent assigned it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base cleanup runs on every call, including finalizer calls where disposing is
            // false.
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
