using System.Collections;
using Neo.Core;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Locking;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// The patients locked by a user (ViewFindLockedPatient: each lock held on a patient, with its holder), shown in FormSearch
    /// by the Operations ribbon's Unlock Patient; Unlock releases the checked rows' locks through the lock manager, in the
    /// database the client's locks are taken in (its master server's, else its server's).
    /// </summary>
    public class ControlUnlockPatientFilter : ControlFilterBase
    {
        public ControlUnlockPatientFilter()
        {
            BusinessObject = typeof(ViewFindLockedPatient).Name;
            ColumnDefinitionName = typeof(ViewFindLockedPatient).Name;
            Name = "ControlUnlockPatientFilter";
            buttonLabels = new string[] { "Unlock" };
        }

        public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, IList selectedItems)
        {
            if (button.Text == "Unlock")
                return Unlock;
            return base.HandleButtonClick_Begin(button, selectedItems);
        }

        private FormSearch.ProcessButtonActions Unlock(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            ViewFindLockedPatient locked = (ViewFindLockedPatient)eo;
            IPRMServerPairContext context = PrmApplication.RuntimeContext;
            IDBContext database = (context.MasterServer ?? context.Server).PrmDatabase;
            using (ObjectContext objectContext = database.GetObjectContext("ControlUnlockPatientFilter.Unlock", true))
            {
                Lock held = new LockFactory(objectContext).FindObject(locked.LockUid);
                if (held == null || !held.IsLocked)
                {
                    statusText = locked.FullName + " is not locked";
                    return FormSearch.ProcessButtonActions.PerformSearch;
                }
                new LockManager().Unlock(new LockInfo(held.LockedUid, held.LockByUid, held.LockInstance, new LockType(held.LockType)), database);
            }
            statusText = "Unlocked " + locked.FullName;
            return FormSearch.ProcessButtonActions.PerformSearch;
        }
    }
}
