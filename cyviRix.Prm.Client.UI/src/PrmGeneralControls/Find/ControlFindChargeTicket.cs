/*
 * Search control for charge ticket entries whose edit dialog works on a child object context.
 * ModifyDialog asks FindDBAccess for the object to edit within that child context and picks a
 * dialog caption from the object's runtime type. It shows the object in a FormEdit hosting a
 * ControlChargeTicket. On OK it refreshes the GUID property from the control's DataObject and
 * returns true; cancel returns false.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.ChargeTicket;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public class ControlFindChargeTicket : ControlFindGeneric
	{
		private System.ComponentModel.IContainer components;

		#region Constructor, Destructor

		public ControlFindChargeTicket(FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			InitializeComponent();
		}
		#endregion Constructor, Destructor

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);

		}

		/// <summary>
		/// Add Component Instantiation
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		#region Virtual Functions Implementation
		/// <summary>
		/// ModifyDialog
		/// </summary>
		/// <param name="guidParm"></param>
		/// <returns></returns>
		public override bool ModifyDialog(ref Guid guidParm)
		{
			// The child context is derived from the find's ObjectContext and is disposed when the
			// method leaves, on both the OK and cancel paths.
			using (ObjectContext modifyObjectContext = ObjectContextFactory.CreateChildContext(FindDBAccess.ObjectContext, "FindChargeTicket:ModifyDialog"))
			{
				PrmDataObject dataObject = FindDBAccess.GetObjectToBeModified(modifyObjectContext, guidParm);
				string dialogCaption;
				// The caption is chosen by type check. A diagnosis row gives "Diagnosis" and an SO
				// row gives "Service Ordered"; any other type falls back to "Service Performed".
				if (dataObject.GO is ListChargeTicketDiagnosis)
				{
					dialogCaption = "Diagnosis";
				}
				else if (dataObject.GO is ListChargeTicketSO)
				{
					dialogCaption = "Service Ordered";
				}
				else
				{
					dialogCaption = "Service Performed";
				}
				using (FormEdit modifyDialog = new FormEdit(dialogCaption, dataObject, new ControlChargeTicket()))
				{

					if (modifyDialog.ShowDialog(Parent) == DialogResult.OK)
					{
						// guidParm is never reassigned here; the key is taken from the GuidColumn
						// of DataObject, and only when that column is configured.
						if (XmlFindAttributes.GuidColumn != null && XmlFindAttributes.GuidColumn.Length > 0)
						{
							GUID = DataObject.GetGuid(XmlFindAttributes.GuidColumn);
						}
						return true;
					}
				}
				return false;
			}
		}
		#endregion Virtual Functions Implementation
	}
}
