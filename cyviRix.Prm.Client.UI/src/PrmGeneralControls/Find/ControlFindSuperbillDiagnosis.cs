using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindSuperbillDiagnosis.
	/// </summary>
	public class ControlFindSuperbillDiagnosis : ControlFindBase
	{
		private System.ComponentModel.IContainer components;

		public ControlFindSuperbillDiagnosis()
			:base()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}

		public ControlFindSuperbillDiagnosis(FindDBAccess findDBAccess)
			:base(findDBAccess)
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}

        #region Control Find Base Properties

        /// <summary>
        /// Name and external ID are not used here. The setters discard the value and the getters
        /// always return empty.
        /// </summary>
        public override string NameText
        {
            get { return string.Empty; }
            set { }
        }

        public override string ExternalIdText
        {
            get { return string.Empty; }
            set { }
        }

        /// <summary>
        /// The search and clear buttons are not shown for this panel.
        /// </summary>
        public override bool ShowSearchClearButtons
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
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
			this.SuspendLayout();
			// 
			// ControlFindSuperbillDiagnosis
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "ControlFindSuperbillDiagnosis";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
