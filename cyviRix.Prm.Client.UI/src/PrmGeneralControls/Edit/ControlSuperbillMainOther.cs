/*
 * A user control that holds one empty group box and checks its own validation before passing a
 * save on to the base class.
 */
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlSuperbillMainOther : PrmDOUserControl
    {
        private PrmGroupBox groupBoxOther;
        private System.ComponentModel.IContainer components;

        public ControlSuperbillMainOther()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxOther = new PrmGroupBox(this.components);
            this.SuspendLayout();
            // 
            // groupBoxOther
            // 
            this.groupBoxOther.Location = new Point(4, 4);
            this.groupBoxOther.Name = "groupBoxOther";
            this.groupBoxOther.Size = new Size(728, 97);
            this.groupBoxOther.TabIndex = 0;
            this.groupBoxOther.TabStop = false;
            // 
            // ControlSuperbillMainOther
            // 
            this.Controls.Add(this.groupBoxOther);
            this.Name = "ControlSuperbillMainOther";
            this.Size = new Size(736, 108);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// As written this always returns true, so SaveData always goes on to the base save.
        /// </summary>
        private bool validateData()
        {
            return true;
        }

        /// <summary>
        /// Returns false without calling the base save when validation fails; otherwise it returns
        /// the base result unchanged.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (validateData() == false)
            {
                return false;
            }
            return base.SaveData(bBypassRequiredCheck);
        }
    }
}
