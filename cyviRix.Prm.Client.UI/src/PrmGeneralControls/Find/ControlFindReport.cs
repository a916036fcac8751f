/*
 * Find control for reports that adds a Context Type lookup and filters reports by their Modifier
 * value. Both constructors point the inherited find lookup at the ListContextReportType list and
 * bind it to the report-to-context-type relation column. The instance hook adds Modifier filters
 * after the base conditions. The static hook builds the same filters from a passed-in context and
 * otherwise filters by a chosen context type.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using Neo.Core;
	using Neo.Core.Qualifiers;
	using cyviRix.Prm.Client.UtilityLibrary;
	using cyviRix.Prm.Client.Data;
	using cyviRix.Prm.Client.Interfaces;
	using cyviRix.Prm.Client.UI.BaseControls;
	using cyviRix.Prm.BusinessObject;
	
	
	/// <summary>Controls Find Report</summary>
	public partial class ControlFindReport: ControlFindGenericSelect {
		public ControlFindReport() {
			// The designer layout runs first, and the lookup and label settings below are applied
			// after it.
			this.InitializeComponent();
			((cyviRix.Prm.Client.UI.BaseControls.PrmUserControlBase)(this.find)).ColumnName = "RelReportContextReportTypeReport.ContextReportTypeUid";
			((cyviRix.Prm.Client.UI.BaseControls.PrmUserControlBase)(this.find)).ControlContextKey = "ContextReportTypeUid";
			this.find.FindTableName = "ListContextReportType";
			this.find.Label = this.labelFind;
			this.labelFind.Text = "Context Type";

		}

		public ControlFindReport(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess) : base(findDBAccess) {
			this.InitializeComponent();
			((cyviRix.Prm.Client.UI.BaseControls.PrmUserControlBase)(this.find)).ColumnName = "RelReportContextReportTypeReport.ContextReportTypeUid";
			((cyviRix.Prm.Client.UI.BaseControls.PrmUserControlBase)(this.find)).ControlContextKey = "ContextReportTypeUid";
			this.find.FindTableName = "ListContextReportType";
			this.find.Label = this.labelFind;
			this.labelFind.Text = "Context Type";
		}

		protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters) {
			// Base conditions come first. XmlOnly wins over NotXml when both keys are present,
			// because the else branch is then skipped.
			base.AppendFindQualifier(qualifier, udfParameters);
			if (this.ControlContext.Contains("XmlOnly")) {
				qualifier.AppendCondition("Modifier", DynamicQualifier.ComparisonType.Equal, (int)VxReportModifier.Xml);
			}
			else if (this.ControlContext.Contains("NotXml")) {
				// An Or-group, so a report matches when Modifier is unset or is anything other
				// than Xml.
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                qualifier.AppendCondition("Modifier", DynamicQualifier.ComparisonType.Equal, null);
                qualifier.AppendCondition("Modifier", DynamicQualifier.ComparisonType.NotEqual, (int)VxReportModifier.Xml);
                qualifier.EndGroupCondition();
			}
		}
        
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters) {            
           // This tests keys through the indexer rather than Contains, so a key whose value is
           // null counts as absent here.
           if (controlContext["XmlOnly"] != null) {
				qualifier.AppendCondition("Modifier", DynamicQualifier.ComparisonType.Equal, (int)VxReportModifier.Xml);
			}
			else if (controlContext["NotXml"] != null) {
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                qualifier.AppendCondition("Modifier", DynamicQualifier.ComparisonType.Equal, null);                
                qualifier.AppendCondition("Modifier", DynamicQualifier.ComparisonType.NotEqual, (int)VxReportModifier.Xml);
                qualifier.EndGroupCondition();
			}
			else if (controlContext.Contains("ContextReportTypeUid")) {
					qualifier.AppendCondition("RelReportContextReportTypeReport.ContextReportTypeUid", ((ControlContextValue)controlContext["ContextReportTypeUid"]).Value);
				}	 
		}

		/// <summary>
		/// Always true, whatever the context or selection.
		/// </summary>
		public override bool GenericExportFormat {
			get {
				return true;
			}
		}

		private void prmCheckBox1_CheckedChanged(object sender, EventArgs e) {

		}
	}
}
