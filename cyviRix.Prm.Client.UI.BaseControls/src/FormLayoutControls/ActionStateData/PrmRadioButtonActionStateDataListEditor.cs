/*
 * Action state data list editor for radio buttons. It adds nothing to its base class except
 * ownership of a designer component container. The constructor forwards everything to the base.
 * Dispose releases the container before the base class cleans up its own resources.
 */
#region Using Directives
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

using Neo.Core;
using Neo.Framework;
using cyviRix.FrameworkBO.ActionsEngine;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using System.Runtime.Remoting;

using System.ServiceModel;

#endregion

namespace cyviRix.Prm.Client.UI.BaseControls.FormLayoutControls.ActionStateData
{
    /// <summary>
    /// Summary description for ActionsEditor.
    /// </summary>
    public class PrmRadioButtonActionStateDataListEditor : PrmCheckClearActionStateDataListEditor
    {
        /// <summary>
        /// Designer component container; InitializeComponent assigns it, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Construction and Finalization
        /// <summary>
        /// All four arguments go to the base constructor unchanged; this constructor does no work
        /// of its own.
        /// </summary>
        public PrmRadioButtonActionStateDataListEditor(Control srcCtrl, string xmlDataStr, Control formDesigner, cyviRix.FrameworkBO.Interfaces.ActionsEngine.IActionService actionService)
            : base(srcCtrl, xmlDataStr, formDesigner, actionService)
        {
        }
        #endregion

        #region Overrides PrmCheckClearActionListEditor
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer with disposing false.
            if( disposing )
            {
                // The container stays null until InitializeComponent assigns it, so the null check
                // avoids a NullReferenceException.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Must run on both paths so the base editor releases its own resources.
            base.Dispose( disposing );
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
