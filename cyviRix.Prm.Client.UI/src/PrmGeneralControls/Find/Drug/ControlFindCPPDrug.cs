#region Using Directives

using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

#endregion Using Directives

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Drug
{
	/// <summary>
	/// Summary description for ControlFindCPPDrug.
	/// </summary>
	[DesignTimeVisible(false)]
	public class ControlFindCPPDrug : ControlFindGeneric
	{
		private System.ComponentModel.IContainer components;

		public ControlFindCPPDrug(FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
		{
			base.AppendFindQualifier(qualifier, udfParameters);
			// Filters by care plan only when the context holds a non-empty Guid. Without one, no
			// CppUid condition is added. The unboxing cast throws if the stored value is not a
			// Guid.
			if (ControlContext.Contains("CppUid") && (System.Guid) ControlContext["CppUid"] != System.Guid.Empty)
			{
				qualifier.AppendCondition("CppUid", (System.Guid) ControlContext["CppUid"]);
			}
		}

		public override bool OnModify(System.Guid selectedGuid)
		{
			ObjectContext objectContext = DataObject.Context;

			// Obtain the CppMedication object we're trying to modify, and attempt to edit its MedicationSIG through the mobile
			// Rx Now UI.
			CppMedicationFactory cppMedicationFactory = new CppMedicationFactory(objectContext);
			CppMedication cppMedication = cppMedicationFactory.FindObject(selectedGuid);
			// Success saves and reselects the item. Cancel discards the pending changes. Any other
			// return value throws.
			switch (ControlRxNowSIGWriter.StartMobileSIGWriter(this, null, cppMedication))
			{
				case (ControlRxNowSIGWriter.RxNowReturnValue.Success):
					// SaveChanges commits everything pending in DataObject.Context, not only this
					// medication.
					objectContext.SaveChanges();
					GUID = cppMedication.CppMedicationUid;
					FindDBAccess.RequerySelectedItems();
					return true;

				case (ControlRxNowSIGWriter.RxNowReturnValue.Cancel):
					// Rolls back whatever the SIG writer changed on the shared context.
					objectContext.RejectChanges();
					return false;

				default:
					throw new DeveloperException("Unknown RxNowReturnValue");
			}
		}

		public override bool OnNew()
		{
			ObjectContext objectContext = DataObject.Context;

			// Obtain the CppUid from the control context.
			System.Guid cppUid = System.Guid.Empty;
			// When the context has no CppUid, cppUid stays Guid.Empty, and both the count query
			// and the new medication use Guid.Empty.
			if (ControlContext.Contains("CppUid") && (System.Guid) ControlContext["CppUid"] != System.Guid.Empty)
			{
				cppUid = (System.Guid) ControlContext["CppUid"];
			}

			// Find the number of other CppMedications that are associated with the current CPP to display them in the correct order in the Rx Now UI.
			CppMedicationFactory cppMedicationFactory = new CppMedicationFactory(objectContext);
			IEntityObjectList<CppMedication> cppMedicationList = cppMedicationFactory.Find("CppUid = {0}", cppUid);

			// Create a new CppMedication with the taskListUid specified, and attempt to edit its associated MedicationSIG through the mobile
			// Rx now UI.
			CppMedicationFactory newCppMedicationFactory = new CppMedicationFactory(objectContext);
			CppMedication cppMedication = newCppMedicationFactory.CreateObject();
			cppMedication.CppUid = cppUid;
			if (cppMedicationList != null)
			{
				// DisplayOrder counts from zero: with three existing medications on the plan, the
				// new one gets 3. If the list is null, the default value is kept.
				cppMedication.DisplayOrder = cppMedicationList.Count;
			}

			MedicationSIGFactory medicationSIGFactory = new MedicationSIGFactory(objectContext);
			MedicationSIG medicationSIG = medicationSIGFactory.CreateObject();
			// The SIG is attached before the search so the drug search can fill it in. Cancel
			// rejects both new objects together.
			cppMedication.MedicationSIG = medicationSIG;
			switch (ControlRxNowDrugSearch.StartMobileDrugSearch(this, cppMedication))
			{
				// Unlike OnModify, this does not requery the selected items after saving.
				case (ControlRxNowSIGWriter.RxNowReturnValue.Success):
					objectContext.SaveChanges();
					GUID = cppMedication.CppMedicationUid;
					return true;

				case (ControlRxNowSIGWriter.RxNowReturnValue.Cancel):
					objectContext.RejectChanges();
					return false;

				default:
					throw new DeveloperException("Unknown RxNowReturnValue");
			}
		}
		
		#region Static Interfaces

		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
		{
			// Adds the same CppUid condition as AppendFindQualifier, but only when the caller is
			// not ControlFindBase.
			if (!fromControlFindBase)
			{
				if (controlContext.Contains("CppUid") && (System.Guid) controlContext["CppUid"] != System.Guid.Empty)
				{
					qualifier.AppendCondition("CppUid", (System.Guid) controlContext["CppUid"]);
				}
			}
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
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
			// labelExternalId
			// 
			this.labelExternalId.Visible = false;
			// 
			// textExternalId
			// 
			this.textExternalId.Visible = false;
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(8, 4);
			// 
			// textName
			// 
			this.textName.Location = new System.Drawing.Point(56, 4);
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.Visible = false;
			// 
			// ControlFindCPPDrug
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ControlFindCPPDrug";
			this.Size = new System.Drawing.Size(348, 30);
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#endregion
	}
}
