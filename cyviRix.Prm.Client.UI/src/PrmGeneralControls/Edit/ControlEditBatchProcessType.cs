/*
 * Edits a batch process type and adds a data-security tab listing the security user groups
 * attached to it. InitDOControl runs the base setup, loads those groups into the grid and hooks
 * the parent form's post-save close, which reloads access control and, after an OK close,
 * announces a user update.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlEditBatchProcessType : ControlGenericList
    {
        public ControlEditBatchProcessType()
        {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            // The control must be hosted on a PrmDOForm by now, because this cast and the event
            // hookup at the end depend on it.
            PrmDOForm parentDOForm = (PrmDOForm)ParentForm;
            ListBatchProcessType batchProcessType = (ListBatchProcessType)DataObject.GO;
            SecurityIds securityIds = SecurityControl.InitSecurityMask(batchProcessType.Context, _securitySpread, null, Guid.Empty, SystemGuid.BatchProcessTypeSecurityUid);
            // Scopes security records to this type, so the lookup below returns only groups whose
            // ParentObjectUid matches it.
            securityIds.ParentObjectUid = batchProcessType.BatchProcessTypeUid;
            SecurityUserGroupFactory securityUserGroupFactory = new SecurityUserGroupFactory(batchProcessType.Context);
            IEntityObjectList<SecurityUserGroup> securityUserGroups = securityUserGroupFactory.Find("ParentObjectUid = {0}", securityIds.ParentObjectUid);
            _securitySpread.EntityObjectList = (IList)securityUserGroups;
            parentDOForm.ClosingAfterSave += parentDOForm_ClosingAfterSave;
        }

        private void parentDOForm_ClosingAfterSave(object sender, EventArgs e)
        {
            // Runs on every post-save close, whatever the result; only the notification below
            // needs OK.
            PrmApplication.ApplicationContext.LoadAccessControl((Guid?)null);
            if (sender is PrmDOForm && ((PrmDOForm)sender).DialogResult == DialogResult.OK)
            {
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(UserPRM), PrmApplication.RuntimeContext.CurrentUserGuid);
            }
        }
    }
}
