/*
 * Search control for attachment types that adds an edit dialog and a display-type filter to the
 * generic find behavior. ModifyDialog checks the user's rights on the find table and opens a
 * FormEdit. The FormEdit hosts an editor of the type supplied by FindDBAccess, loads the object
 * and, when this control's context carries DisplayTypeID Image, sets that value on the loaded
 * object. The static AppendFindQualifierContext reads the same context key, so an Image context
 * both narrows the search and marks the edited object as an image type. OnClear resets the four
 * search inputs held by the base control.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Framework.Activation;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public class ControlFindAttachmentType : ControlFindGeneric
	{
		private System.ComponentModel.Container components;

		#region Constructor, Destructor

		public ControlFindAttachmentType(FindDBAccess findDBAccess)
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

		public override bool ModifyDialog(ref System.Guid guid)
		{
			SecurityMask sm = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(XmlFindAttributes.FindTableUid);
			// Creating a record (empty guid) needs the New right and editing one needs the Modify
			// right; without the right the method returns false before any dialog is built.
			if (guid == System.Guid.Empty && !sm.New || guid != System.Guid.Empty && !sm.Modify)
			{
				return false;
			}

			// The business object type is resolved by partial name from the find's XML attributes
			// and handed to LoadDataObject below.
			Type moType = TypeResolver.GetTypeWithPartialName(XmlFindAttributes.BusinessObjectName, true);
			Type type = FindDBAccess.GetModifyDialogType();
			using (FormEdit modifyDialog = new FormEdit(XmlFindAttributes.FindDialogCaption,
				guid, (PrmDOUserControl)System.Activator.CreateInstance(type)))
			{
				modifyDialog.IsReadOnly = ReadOnly;
				modifyDialog.ItemName = (Uty.IsStringEmpty(XmlFindAttributes.UIName)) ? XmlFindAttributes.FindTableName : XmlFindAttributes.UIName;
				modifyDialog.ControlContext = GenerateControlContext();
				if (modifyDialog.ControlContext == null)
				{
					modifyDialog.ControlContext = GenerateControlContext();
				}
				modifyDialog.LoadDataObject(XmlFindAttributes.LoadStoredProcedure, moType, guid);
				// This reads this control's ControlContext, not the dialog's. With no key, nothing
				// is overridden; otherwise Image is written after loading, so it replaces the
				// loaded value.
				if (ControlContext["DisplayTypeID"] != null && (ListAttachmentTypeBase.DisplayTypeIDs) ControlContext["DisplayTypeID"] == ListAttachmentTypeBase.DisplayTypeIDs.Image)
				{
					modifyDialog.DataObject.SetProperty("DisplayTypeID", ListAttachmentTypeBase.DisplayTypeIDs.Image);
				}

				if (modifyDialog.ShowDialog(Parent) == DialogResult.OK)
				{
					// The ref guid is updated only when a GUID column is configured, and OK still
					// returns true either way; cancel falls through to false.
					if (XmlFindAttributes.GuidColumn != null && XmlFindAttributes.GuidColumn.Length > 0)
					{
						guid = modifyDialog.Guid;
					}
					return true;
				}
			}
			return false;

		}

		public override void OnClear()
		{
			textExternalId.Text = "";
			textName.Text = "";
			checkIncludeInactive.Checked = false;
			checkIncludeHidden.Checked = false;
		}

		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext,
			DynamicQualifier qualifier, ArrayList udfParameters)
		{
			// Only an Image display type adds a condition; any other value, or a missing
			// DisplayTypeID key, leaves the qualifier unchanged.
			if (controlContext["DisplayTypeID"] != null && (ListAttachmentTypeBase.DisplayTypeIDs) controlContext["DisplayTypeID"] == ListAttachmentTypeBase.DisplayTypeIDs.Image)
			{
				qualifier.AppendCondition("DisplayTypeID", ListAttachmentTypeBase.DisplayTypeIDs.Image);
			}
		}
		#endregion Virtual Functions Implementation
	}

}
