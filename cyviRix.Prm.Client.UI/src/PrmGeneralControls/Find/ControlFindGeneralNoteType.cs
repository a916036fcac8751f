/*
 * Find control for general note types that keeps the behaviour of ControlFindGeneric, builds its
 * designer layout in both constructors, and reports the generic export format.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find 
{
	/// <summary> 
	/// Summary description for ControlFindGeneralNoteType.
	/// </summary>
	public class ControlFindGeneralNoteType : ControlFindGeneric
	{
        private System.ComponentModel.IContainer components = null;

		public ControlFindGeneralNoteType()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        public ControlFindGeneralNoteType(FindDBAccess findDBAccess)
            : base( findDBAccess )
        {
            // Passes the find data access to the base before the designer layout is built.
            InitializeComponent();
        }

        #region 加入 GenericExportFormat
        /// <summary>
        /// Returns true unconditionally, so every instance of this control is exported in the
        /// generic format.
        /// </summary>
        public override bool GenericExportFormat
        {
            get { return true;}
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on an explicit dispose, and the base is then
            // always disposed.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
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
            // 
            // ControlFindGeneralNoteType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ControlFindGeneralNoteType";
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

    }
}
