/*
 * Find control for timespans. Its edit dialog loads or creates a timespan record, and its static
 * hook can hide the custom-dates entry.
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
	using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
	using cyviRix.Prm.BusinessObject;

	/// <summary>Controls find For timespan</summary>
	public partial class ControlFindTimespan: ControlFindGeneric {		
		protected ControlFindTimespan() {
			this.InitializeComponent();
		}

		public ControlFindTimespan(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess) : base(findDBAccess) {
			this.InitializeComponent();
		}

		public override bool ModifyDialog(ref Guid guidParm) {
			// Loads the record for guidParm in a fresh object context, or creates a new one when
			// none is found. It then edits the record in a FormEdit hosting ControlTimespanEdit,
			// owned by the parent control.
			using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {
				ListTimespanFactory listTimespanFactory = new ListTimespanFactory(objectContext);
				ListTimespan listTimespan = listTimespanFactory.FindObject(guidParm);
				if(listTimespan==null){
					listTimespan=listTimespanFactory.CreateObject();
				}				
				PrmDataObject prmData = new PrmDataObject(listTimespan);

				using(FormEdit formEdit = new FormEdit(this.FindDBAccess.XmlFindAttributes.FindDialogCaption, prmData, new ControlTimespanEdit())) { 
					DialogResult dialogResult = formEdit.ShowDialog(this.Parent);							
					if (dialogResult == DialogResult.OK) {
						// OK returns true even without a configured GuidColumn. Only when one is
						// configured is the edited record's guid written to both GUID and
						// guidParm.
						if (this.XmlFindAttributes.GuidColumn != null && this.XmlFindAttributes.GuidColumn.Length > 0) {
							guidParm = this.GUID = prmData.GetGuid(this.XmlFindAttributes.GuidColumn);
						}
						return true;
					}
				}
				// Any result other than OK returns false and leaves guidParm unchanged.
				return false;
			}
		}
		
		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters) {						
			// Only the key's presence is checked; its value is ignored.
			if(controlContext.Contains("DoNotAllowCustomDates")){			
				qualifier.AppendCondition("TimespanUid", DynamicQualifier.ComparisonType.NotEqual, SystemGuid.ListTimespanCustomDates);
			}		
		}
	}
}
