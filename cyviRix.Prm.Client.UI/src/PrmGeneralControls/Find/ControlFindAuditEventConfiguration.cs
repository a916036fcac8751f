/*
 * Search panel for audit event configuration records, built on the generic find control.
 * ModifyDialog first checks the find table's permission mask: New is required for an empty Guid
 * and Modify for an existing one. It then resolves the business object type and the edit control
 * type and shows them in a modal FormEdit. On OK it returns true, passing the saved Guid back
 * through ref when a Guid column is configured. BuildControlFetchClause adds an AuditEvent
 * condition only when the panel is hosted in a FormFind.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;

using Framework.Activation;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindAuditEventConfiguration.
	/// </summary>
	public class ControlFindAuditEventConfiguration : ControlFindGeneric
	{
		private System.ComponentModel.Container components;

		public ControlFindAuditEventConfiguration(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			InitializeComponent();
		}


		#region Methods (8) 

		// Protected Methods (3) 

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
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		public override bool ModifyDialog(ref Guid guid)
		{
			SecurityMask securityMask = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(XmlFindAttributes.FindTableUid);

			// An empty Guid means a new record, so the New permission is checked; without it the
			// method returns false and no dialog is shown.
			if (guid == Guid.Empty)
			{
				if (securityMask.New == false)
					return false;
			}
			else
			{
				if (securityMask.Modify == false)
					return false;
			}
			
			Type type
				= TypeResolver.GetTypeWithPartialName(XmlFindAttributes.BusinessObjectName, true /* catch Exception */);

			Type userControlType = FindDBAccess.GetModifyDialogType();

			using(FormEdit form = new FormEdit(XmlFindAttributes.FindDialogCaption, guid, (PrmDOUserControl)Activator.CreateInstance(userControlType)))
			{
				form.IsReadOnly = ReadOnly;
				// Falls back to FindTableName when no UIName is configured.
				form.ItemName = Uty.IsStringEmpty(XmlFindAttributes.UIName) ? XmlFindAttributes.FindTableName : XmlFindAttributes.UIName;

				form.ControlContext = GenerateControlContext();

				if (form.ControlContext == null)
				{
					form.ControlContext = GenerateControlContext();
				}

				form.LoadDataObject(XmlFindAttributes.LoadStoredProcedure, type, guid);

				if (ControlContext["DisplayTypeID"] != null && (ListAttachmentTypeBase.DisplayTypeIDs)ControlContext["DisplayTypeID"] == ListAttachmentTypeBase.DisplayTypeIDs.Image)
				{
					form.DataObject.SetProperty("DisplayTypeID", ListAttachmentTypeBase.DisplayTypeIDs.Image);
				}

				if (form.ShowDialog(Parent) == DialogResult.OK)
				{
					// With no GuidColumn configured, the method still returns true but leaves the
					// caller's guid unchanged.
					if (XmlFindAttributes.GuidColumn != null && XmlFindAttributes.GuidColumn.Length > 0)
					{
						guid = form.Guid;
					}

					return true;
				}
			}

			return false;
		}

		public override void OnClear()
		{
			// Does not call base.OnClear; only these four controls are reset.
			textExternalId.Text = "";
			textName.Text = "";
			checkIncludeInactive.Checked = false;
			checkIncludeHidden.Checked = false;
		}

		protected override void BuildControlFetchClause(Control control, DynamicQualifier qualifier)
		{
			// Outside a FormFind, only the base fetch clause is applied.
			if (ParentForm is FormFind)
			{
				qualifier.AppendCondition("AuditEvent", 1);
			}

			base.BuildControlFetchClause(control, qualifier);
		}

		#endregion Methods 
	}
}
