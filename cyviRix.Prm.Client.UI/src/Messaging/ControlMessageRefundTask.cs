/*
 * Hosts a data-object control for a refund task message. It keeps a typed reference to the message
 * given to InitDOControl and leaves loading and saving to PrmDOUserControl.
 */
namespace cyviRix.Prm.Client.UI.Messaging
{
    using System;
    using System.Drawing;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
    using cyviRix.Prm.BusinessObject;
    using Neo.Framework;
    using cyviRix.Prm.Client.Data;
    using Neo.Core;
    using System.ComponentModel;
    using cyviRix.Prm.Client.UI.BaseControls;



    public class ControlMessageRefundTask : PrmDOUserControl
    {
        /// <summary>
        /// Set by InitDOControl, and null until that call.
        /// </summary>
        private Message message;

        private System.ComponentModel.IContainer components = null;

        public ControlMessageRefundTask()
            : base()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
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
            this.SuspendLayout();
            // 
            // ControlMessageRefundTask
            // 
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Name = "ControlMessageRefundTask";
            this.Size = new System.Drawing.Size(603, 557);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public override void InitDOControl(PrmDataObject dataObject)
        {
            // This is a direct cast, so a GO that is not a Message throws InvalidCastException
            // before the base initialization runs.
            this.message = (Message)dataObject.GO;

            base.InitDOControl(dataObject);
        }

        /// <summary>
        /// Passes the base result through unchanged. False means the base save did not succeed.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool saved = base.SaveData(bBypassRequiredCheck);

            return saved;
        }
             
        private void okButton_Click(object sender, System.EventArgs e)
        {
        }

        

    }
}
