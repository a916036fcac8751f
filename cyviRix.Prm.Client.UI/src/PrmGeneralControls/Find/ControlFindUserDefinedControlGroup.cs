/*
 * Find panel for question groups. It reuses the generic find fields, renames the name label
 * "Question Group", and moves and resizes the external id and name boxes.
 */
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindUserDefinedControlGroup : ControlFindGeneric
    {
        private System.ComponentModel.IContainer components;

        #region Constructors (1)

        public ControlFindUserDefinedControlGroup(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods (2)

        // Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        // Private Methods (1) 

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(123, 8);
            // 
            // labelName
            // 
            this.labelName.Size = new System.Drawing.Size(109, 17);
            this.labelName.Text = "Question Group";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(123, 32);
            this.textName.Size = new System.Drawing.Size(256, 20);
            // 
            // ControlFindUserDefinedControlGroup
            // 
            this.Name = "ControlFindUserDefinedControlGroup";
            this.Size = new System.Drawing.Size(440, 88);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Methods
    }
}
