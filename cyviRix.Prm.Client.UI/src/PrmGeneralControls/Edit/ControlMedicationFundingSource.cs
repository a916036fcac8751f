using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Edit control for medication funding sources. It adds no controls of its own, so every field
    /// and binding comes from ControlGenericList.
    /// </summary>
    public class ControlMedicationFundingSource : ControlGenericList
    {
        #region Components

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Primary Constructor for this control
        /// </summary>
        public ControlMedicationFundingSource()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true, so inherited controls are
            // released too.
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion

    }
}
