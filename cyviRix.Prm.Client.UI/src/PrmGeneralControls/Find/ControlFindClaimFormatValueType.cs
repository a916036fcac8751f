/*
 * Lists claim format value types and lets the user add or edit one. ModifyDialog opens its own
 * object context, loads the record for the given guid or creates a new one, and shows it in a
 * FormEdit whose editor type comes from FindDBAccess. Init and the static
 * AppendFindQualifierContext both read the "ClaimFormatValueTypeTypeUid" entry of the control
 * context. When that entry is set, Init may switch off maintenance on the enclosing ControlFind,
 * and the query is limited to that one type. When it is absent, the query lists only types that
 * allow user data entry.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;


using Neo.Core;
using Neo.Core.Qualifiers;


using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public class ControlFindClaimFormatValueType : cyviRix.Prm.Client.UI.PrmGeneralControls.Find.ControlFindGeneric
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ControlFindClaimFormatValueType(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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

		#region Designer created code
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        #region Value Type Code
        /// <summary>
        /// Returns true only when the dialog closes with OK. On Cancel the ref guid stays
        /// unchanged. On OK it changes only if a guid column is configured, so true can come back
        /// with the caller's guid untouched.
        /// </summary>
        public override bool ModifyDialog(ref Guid guid)
        {
            using (Neo.Core.ObjectContext aContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListClaimFormatValueTypeFactory aContract = new ListClaimFormatValueTypeFactory(aContext);
                ListClaimFormatValueType aObject = aContract.FindObject(guid);
                if (aObject == null)
                {
                    // A guid that matches nothing, such as one for a row not yet saved, gives a
                    // fresh object, so the same dialog both adds and edits.
                    aObject = aContract.CreateObject();
                }

                PrmDataObject aDataObject = new PrmDataObject(aObject);
                Type aEditControlType = FindDBAccess.GetModifyDialogType();
                // The editor is built by reflection, so the configured type needs a public
                // parameterless constructor and must derive from PrmDOUserControl, or creation or
                // the cast throws.
                using (FormEdit dialog = new FormEdit(FindDBAccess.XmlFindAttributes.FindDialogCaption, aDataObject, (PrmDOUserControl)Activator.CreateInstance(aEditControlType)))
                {
                    if (dialog.ShowDialog((IWin32Window)this.Parent) == DialogResult.OK)
                    {
                        // Store for later look up in System Tab
                        if (XmlFindAttributes.GuidColumn != null && XmlFindAttributes.GuidColumn.Length > 0)
                        {
                            // Writes the saved record's guid to both the caller's ref parameter
                            // and this control's GUID property.
                            guid = GUID = aDataObject.GetGuid(XmlFindAttributes.GuidColumn);
                        }
                        return true;
                    }
                }
                // Reached on any result other than OK; the object context is disposed as the outer
                // using ends.
                return false;
            }
        }

        public override void Init(PrmSpreadSingleSheetData spread)
        {
            base.Init(spread);

            // code based claim format setther
            if (FindDBAccess.ControlContext["ClaimFormatValueTypeTypeUid"] != null)
            {
                using (Neo.Core.ObjectContext aContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    ListClaimFormatValueTypeTypeFactory aContract = new ListClaimFormatValueTypeTypeFactory(aContext);
                    // The context value is unboxed straight to Guid, so the entry must hold a Guid
                    // and not some other type.
                    ListClaimFormatValueTypeType aObject = aContract.FindObject((Guid)(FindDBAccess.ControlContext["ClaimFormatValueTypeTypeUid"]));
                    // Maintenance stays allowed only for these three tags; for example, a type
                    // tagged "Filing_Type" keeps it, while any other tag turns it off. The cast
                    // assumes the grandparent control is a ControlFind.
                    if (aObject.Tag != "ClaimFormatValue" && 
                        aObject.Tag != "Filing_Type" && 
                        aObject.Tag != "CodeBasedClaimFormatValue")
                    {
                        ((ControlFind)(this.Parent.Parent)).AllowMaintenance = false;
                    }
                }
            }
        }

        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // built by code (e.g. Claim Format based code editor)
            if (controlContext["ClaimFormatValueTypeTypeUid"] != null)
            {
                // A type uid in the context narrows the results to values of exactly that type.
                qualifier.AppendCondition("ClaimFormatValueTypeTypeUid", (Guid)controlContext["ClaimFormatValueTypeTypeUid"]);
            }
            else
            {
                // Without a type uid, the list shows only values whose type has AllowUserDataEntry
                // set to true.
                qualifier.AppendCondition("ClaimFormatValueTypeType.AllowUserDataEntry", true);
            }
        }
        #endregion
    }
}
