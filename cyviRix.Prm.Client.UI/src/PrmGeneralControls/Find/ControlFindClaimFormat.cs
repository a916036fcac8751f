/*
 * Search control for claim formats with a rights-checked edit dialog and a paper/electronic search
 * filter. ModifyDialog rejects the call when the user lacks the New or Modify right on the find
 * table. It then opens a FormEdit hosting the editor type from FindDBAccess and passes it this
 * control's context, or a generated one. The object is loaded with the configured stored procedure
 * and business object type. On OK both the GUID property and the ref guid take the dialog's key.
 * AppendFindQualifierContext narrows searches by the IsPaper flag of the related claim format type
 * when the context supplies one.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public class ControlFindClaimFormat : ControlFindGeneric
	{
        private System.ComponentModel.IContainer components;

        #region Constructor, Destructor

        public ControlFindClaimFormat(FindDBAccess findDBAccess)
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
            SecurityMask sm = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(FindDBAccess.XmlFindAttributes.FindTableUid);
            // An empty guid means creating and needs the New right; any other guid needs the
            // Modify right.
            if (guid == System.Guid.Empty && !sm.New || guid != System.Guid.Empty && !sm.Modify)
            {
                return false;
            }

            Type type = FindDBAccess.GetModifyDialogType();
            using (FormEdit modifyDialog = new FormEdit(XmlFindAttributes.FindDialogCaption,
                guid, (PrmDOUserControl)System.Activator.CreateInstance(type)))
            {
                modifyDialog.IsReadOnly = ReadOnly;
                modifyDialog.ItemName = (Uty.IsStringEmpty(XmlFindAttributes.UIName)) ? XmlFindAttributes.FindTableName : XmlFindAttributes.UIName;
				// A context already held by this control is passed through unchanged; only when
				// there is none is a fresh one generated for the dialog.
				if (ControlContext == null)
				{
					modifyDialog.ControlContext = GenerateControlContext();
				}
				else
				{
					modifyDialog.ControlContext = ControlContext;
				}
                modifyDialog.LoadDataObject(XmlFindAttributes.LoadStoredProcedure, XmlFindAttributes.BusinessObjectType, guid);

                if (modifyDialog.ShowDialog(Parent) == DialogResult.OK)
                {
                    if (XmlFindAttributes.GuidColumn != null && XmlFindAttributes.GuidColumn.Length > 0)
                    {
                        // Both the control's GUID and the caller's guid receive the saved key, but
                        // only when a GUID column is configured.
                        GUID = guid = modifyDialog.Guid;
                    }
                    return true;
                }
            }
            return false;

        }
        #endregion Virtual Functions Implementation

        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // Without an IsPaper entry no condition is added. When present, the entry must hold a
            // bool or the unboxing cast throws, and results are matched against that value on
            // ClaimFormatType.IsPaper.
            if (controlContext["IsPaper"] != null)
            {
                qualifier.AppendCondition("ClaimFormatType.IsPaper", (bool)controlContext["IsPaper"]);
            }
        }
	}
}
