/*
 * Supplies an update panel for ePA messages that holds no state of its own, so whatever attributes
 * a caller passes in are dropped and an empty string comes back.
 */
using System.Drawing;
using System.Windows.Forms;
using Neo.Framework;



using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

using AppService.Frameworks.Core.Extensions;

namespace cyviRix.Prm.Client.UI.EDI.ePA
{
    /// <summary>
    /// Update panel for ePA messages. It offers no editable attributes: GetAttributes returns an
    /// empty string, and Init and SetAttributes ignore what they are given.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public class ControlePAUpdate : ControlEDIUpdateBase, IEDIUpdate
    {
        /// <summary>
        /// Nothing in this class assigns components, so Dispose skips it and only the base cleanup
        /// runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ControlePAUpdate()
        {
            InitializeComponent();
        }

        #region IEDIUpdate Members

        public void Init(string attributes)
        {
        }

        public override string GetAttributes()
        {
            // An empty string, not null, so callers always receive a string.
            return "";
        }

        public override void SetAttributes(string attributes)
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Scales by DPI from a 96-dpi design base and adds no child controls, so the panel stays
        /// blank.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ControlePAUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ControlePAUpdate";
            this.ResumeLayout(false);
        }
    }
}
