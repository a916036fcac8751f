using System.ComponentModel;
using System.Windows.Forms;

using Neo.Core.Qualifiers;
using Neo.Core;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Generic find panel with no controls of its own. Layout and behaviour come entirely from
	/// ControlFindGeneric.
	/// </summary>
	[DesignTimeVisible(false)]
	public class ControlFindGenericKdb : ControlFindGeneric
	{
		private System.ComponentModel.Container components = null;

		#region Constructors
        public ControlFindGenericKdb() /* Has to be there for DataDictionary since this Serializer may access control this way. */
            : base()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Passes the supplied data access to ControlFindGeneric, which performs the searches with
		/// it.
		/// </summary>
		public ControlFindGenericKdb(FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			InitializeComponent();
		}
        #endregion Constructors

        #region overriding methods
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.SuspendLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}

}
