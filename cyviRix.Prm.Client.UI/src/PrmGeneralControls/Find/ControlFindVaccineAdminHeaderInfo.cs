namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	using System.ComponentModel;

	using Neo.Core.Qualifiers;

	using cyviRix.Prm.BusinessObject;

	/// <summary>
	/// Summary description for ControlFindVaccineAdminHeaderInfo.
	/// </summary>
	public class ControlFindVaccineAdminHeaderInfo : PrmGeneralControls.Find.ControlFindGeneric
	{
		#region Private Members

		private IContainer components;

		#endregion

		#region Public Methods

		/// <summary>
		/// Adds no fields of its own. All search inputs come from ControlFindGeneric, and the
		/// designer only creates the components container.
		/// </summary>
		public ControlFindVaccineAdminHeaderInfo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		public ControlFindVaccineAdminHeaderInfo(Client.UI.BaseControls.FindDBAccess findDBAccess) : base(findDBAccess)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		/// <summary>
		/// Components is released only when disposing, and it is set only in InitializeComponent.
		/// </summary>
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
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	} // end of class
} // end of namespace
