using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Observation
{
	/// <summary>
	/// Summary description for ControlFindCustomObservation.
	/// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public class ControlFindCustomObservation : ControlFindGeneric
    {
        public override cyviRix.Prm.Client.UtilityLibrary.ControlContext GenerateControlContext()
        {
            ControlContext localcc = new ControlContext();
            base.ControlContext.Copy(localcc, true);
            return localcc;
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

 
 
        private System.ComponentModel.IContainer components;
        private System.Guid _providerUid = System.Guid.Empty;
        private System.Guid _clinicCenterUid = System.Guid.Empty;

		public ControlFindCustomObservation() : base()
        {
			InitializeComponent();            
        }
    
        public ControlFindCustomObservation(FindDBAccess findDBAccess) : base(findDBAccess) 
        {
			InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();

            #region UI changes
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(77, 4);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(77, 32);
            this.textName.Size = new System.Drawing.Size(262, 20);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 62);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(164, 62);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(164, 82);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(8, 82);
            this.checkUserDefined.Visible = true;
            #endregion
            // 
            // ControlFindCustomObservation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ControlFindCustomObservation";
            this.Size = new System.Drawing.Size(348, 103);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
