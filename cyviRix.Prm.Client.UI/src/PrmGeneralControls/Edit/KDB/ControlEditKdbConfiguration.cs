using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.Interfaces;
using Neo.Core;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.KDB
{
    /// <summary>
    /// This is an empty list control. Its behaviour all comes from ControlGenericList, and this
    /// class only sets the designer's scale mode.
    /// </summary>
    public class ControlEditKdbConfiguration : ControlGenericList
    {
        private System.ComponentModel.IContainer components;

        public ControlEditKdbConfiguration()
        {
            
            InitializeComponent();
        }

        #region Disposed
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so it is null only if construction
            // failed before that point.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Initialize Component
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
