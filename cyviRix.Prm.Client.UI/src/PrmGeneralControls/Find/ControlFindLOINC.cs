/*
 * Provides a find panel for LOINC codes that turns its name, system, class and related-names text
 * boxes into search conditions on a dynamic qualifier. AppendFindQualifier lets the base class add
 * its conditions first, then appends a pattern match for each box that has text.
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

	public partial class ControlFindLOINC: ControlFindGeneric {
		public ControlFindLOINC() {
			this.InitializeComponent();			
		}

		/// <summary>
		/// The data-access object goes to the base class, which is built before this panel's own
		/// controls are created.
		/// </summary>
		public ControlFindLOINC(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess) : base(findDBAccess) {
			this.InitializeComponent();			
		}

		public override void OnClear() {
			base.OnClear();
		}

		protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters) {
			base.AppendFindQualifier(qualifier, udfParameters);

			// Each box that is not blank after trimming adds a contains match on its column. Blank
			// boxes add no condition.
			if (this.textName.Text.Trim().Length > 0) {
				// The trimmed text is wrapped in wildcards, so typing " urea " gives the pattern
				// "%urea%".
				qualifier.AppendCondition("COMPONENT", DynamicQualifier.ComparisonType.Like, "%" + this.textName.Text.Trim() + "%");
			}
			if (this.textSystem.Text.Trim().Length > 0) {
				qualifier.AppendCondition("SYSTEM", DynamicQualifier.ComparisonType.Like, "%" + this.textSystem.Text.Trim() + "%");
			}
			if (this.textClass.Text.Trim().Length > 0) {
				qualifier.AppendCondition("CLASS", DynamicQualifier.ComparisonType.Like, "%" + this.textClass.Text.Trim() + "%");
			}

			if (this.textRelatedNames.Text.Trim().Length > 0) {			
				// Related Names is matched against the RelatedNames2 column.
				qualifier.AppendCondition("RelatedNames2", DynamicQualifier.ComparisonType.Like, "%" + this.textRelatedNames.Text.Trim() + "%");
			}
		}
	}
}
