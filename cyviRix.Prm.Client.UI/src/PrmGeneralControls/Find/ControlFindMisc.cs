using System;
using System.Collections;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Placeholder conditions panel for miscellaneous lists; it shows no search fields of its own.
	/// </summary>
	public class ControlFindMisc : ControlFindBase
	{
        /// <summary>
        /// With no name or external ID controls, these fields hold the texts the properties expose.
        /// </summary>
        private String _nameText;
        private String _externalIdText;

		#region Instance globals & constructors

		private System.ComponentModel.IContainer components;
		
		public ControlFindMisc(FindDBAccess findDBAccess) : base( findDBAccess )
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Zero size keeps the panel from taking room in the layout.
		/// </summary>
		private void InitializeComponent()
		{
			this.AutoUseParentDataObject = false;
			this.Name = "ControlFindMisc";
			this.Size = new System.Drawing.Size(0, 0);
		}
		#endregion
		
		public override bool ShowSearchClearButtons
		{
			get { return false; }
		}

        public override String ExternalIdText
        {
            get
            {
                return _externalIdText;
            }
            set
            {
                _externalIdText = value;
            }
        }

        public override String NameText
        {
            get
            {
                return _nameText;
            }
            set
            {
                _nameText = value;
            }
        }

        protected override Control NameControl
        {
            get { return null; }
        }

        protected override Control ExternalIDControl
        {
            get { return null; }
        }

        #region Static members

		/// <summary>
		/// These conditions are appended whatever fromControlFindBase says, and the Name condition
		/// is appended on every call.
		/// </summary>
		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
		{
			// This is a totally dummy control. It does absolutely nothing by itself. 
			// It is used when we need a conditions panel but depend on the normal gui 
			// (not conditions) to actually perform the search and we don't want the
			// regular text field found in a conditions panel.
			qualifier.AppendCondition("Name", DynamicQualifier.ComparisonType.NotEqual, "");

			if (controlContext["ListType"] != null)
				qualifier.AppendCondition("ListType", controlContext["ListType"]);

			// Each excluded entry adds its own NotEqualTo on MiscUid, and an empty list adds none.
			// Every entry must be a Guid, or the foreach cast throws InvalidCastException.
			if (controlContext["ExclusionList"] != null && controlContext["ExclusionList"] is ArrayList)
			{
				ArrayList exclusionsArray = ((ArrayList)controlContext["ExclusionList"]);
				foreach (Guid exclusion in exclusionsArray)
				{
					qualifier.AppendCondition("MiscUid", DynamicQualifier.ComparisonType.NotEqual, exclusion);
				}
			}
		}
		#endregion
	}
}
