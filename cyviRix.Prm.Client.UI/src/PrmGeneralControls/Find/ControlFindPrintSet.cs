using System;
using System.Collections;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core.Qualifiers;
using Neo.Core;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public partial class ControlFindPrintSet : ControlFindGeneric
	{
		/// <summary>
        /// Class Constructor
        /// </summary>
        public ControlFindPrintSet()
        {
            InitializeComponent();
        }

		/// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="findDBAccess"></param>
		public ControlFindPrintSet(FindDBAccess findDBAccess):base(findDBAccess)
		{
			InitializeComponent();
		}
				
		/// <summary>
        /// AppendFindQualifier function
        /// </summary>
        /// <param name="qualifier"></param>
        /// <param name="udfParameters"></param>
		protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
		{
			// With no reports selected no group is opened, so the search is not narrowed by
			// report.
			if (findReport.SelectedItems.Count > 0)
			{
				// The conjunctopr
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
		
				foreach (SelectedItem item in findReport.SelectedItems)
				{
					// One ReportUid condition is added per selected report, all inside the same
					// group.
					qualifier.AppendCondition("PrintSetDetailPrintSet.ReportUid", item.GuidKey);
				}

				// Closes the group opened above. Both calls sit in the same branch, so they always
				// run as a pair.
				qualifier.EndGroupCondition();
			}
		
			// Call the base class
			base.AppendFindQualifier(qualifier, udfParameters);
		}
		
		/// <summary>
		/// AppendFindQualifierContext function
		/// </summary>
		/// <param name="fromControlFindBase"></param>
		/// <param name="controlContext"></param>
		/// <param name="qualifier"></param>
		/// <param name="udfParameters"></param>
		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
		{
			// Go through the filter control
			// note, we don't check if there is distinct condition v.s.
			// one-filter conditions
			if (controlContext["ReportUid"] != null)
				qualifier.AppendMultipleOrCondition("PrintSetDetailPrintSet.ReportUid",(Guid[])((ControlContextValue)controlContext["ReportUid"]).Value);
		}	
	}
}
