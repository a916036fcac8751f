namespace cyviRix.Prm.Client.UI.Billing
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;

    public class ControlCreateRefundTaskMessage : PrmDOUserControl
    {
        /// <summary>
        /// Null when the data object's GO is not a Superbill, because InitDOControl uses an "as"
        /// cast.
        /// </summary>
        Superbill _superbill;

        private System.ComponentModel.IContainer components;

        public ControlCreateRefundTaskMessage()
        {
            InitializeComponent();
        }

        #region user control / form overrides


        /// <summary>
        /// This is implemented on DO Controls(not flex grid controls)  to intialize the user control.
        /// You should use the property names in the PrmDataObject to find the correct objects to populate the controls.
        /// </summary>
        /// <param name="dataObjectParm">Object to get objects off of</param>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            // A wrong type gives null here, not an exception.
            _superbill = dataObjectParm.GO as Superbill;
        }
        #endregion

        #region Required designer code
        protected override void Dispose(bool disposing)
        {
            // components is null if InitializeComponent never ran, so it is checked first.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            // 
            // ControlCreateRefundTaskMessage
            // 
            this.Name = "ControlCreateRefundTaskMessage";
            this.Size = new System.Drawing.Size(701, 248);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
