/*
 * Acquires client-side locks on visits, superbills, deposits and messages through
 * LockManagerClient, returning a ClientLock or null. Visit-note and superbill locks are
 * cross-checked. A visit note is refused while any of its superbills is locked, and a superbill is
 * refused while its linked visit is locked. Deposit and message locks go straight to GetLock.
 */
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Locking;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI;
using Neo.Core;
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI
{
    public class ClientLockHelper
    {

        /// <summary>
        /// Resolves the visit through VisitFactory and delegates to the Visit overload, so the lock
        /// is always keyed on the visit's VisitUid.
        /// </summary>
        public static ClientLock GetVisitNoteLock(IPRMServerPairContext ctx, ObjectContext objectContext, Guid visitUid, Guid lockBy, Guid lockInstance, out ILockInfo responseLockInfo, Form owner)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitUid);
            return GetVisitNoteLock(ctx, visit, lockBy, lockInstance, out responseLockInfo, owner);
        }

        public static ClientLock GetVisitNoteLock(IPRMServerPairContext ctx, Visit visit, Guid lockBy, Guid lockInstance, out ILockInfo responseLockInfo, Form owner)
        {
            responseLockInfo = null;
            bool isLocked = false;
            // Stops at the first locked superbill and requests no visit lock; responseLockInfo
            // then holds what IsLocked returned for that superbill. A visit with no superbills
            // goes straight to GetLock.
            foreach (Superbill superbill in visit.SuperbillVisit)
            {
                isLocked = LockManagerClient.IsLocked(ctx, superbill.SuperbillUid, out responseLockInfo);
                if (isLocked == true)
                {
                    return null;
                }
            }
            ClientLock clientLock = LockManagerClient.GetLock(ctx, visit.VisitUid, lockBy, lockInstance, LockType.VisitNote, out responseLockInfo, owner);

            return clientLock;
        }

        public static ClientLock GetSuperbillLock(IPRMServerPairContext ctx, Superbill superbill, Guid lockBy, Guid lockInstance, out ILockInfo responseLockInfo, Form owner)
        {
            responseLockInfo = null;
            bool isLocked = true;
            // Guid.Empty means the superbill has no linked visit, so the visit check is skipped
            // and only the superbill itself is locked.
            if (superbill.VisitUid != Guid.Empty)
            {
                isLocked = LockManagerClient.IsLocked(ctx, superbill.VisitUid, out responseLockInfo);
                if (isLocked == true)
                {
                    return null;
                }
            }
           ClientLock clientLock = LockManagerClient.GetLock(ctx, superbill.SuperbillUid, lockBy, lockInstance, LockType.Superbill, out responseLockInfo, owner);

            return clientLock;
        }

        /// <summary>
        /// Deposit and message locks take the object id directly and check no related record first.
        /// </summary>
        public static ClientLock GetDepositLock(IPRMServerPairContext ctx, Guid oidToLock, Guid lockBy, Guid lockInstance, out ILockInfo responseLockInfo, Form owner)
        {
            responseLockInfo = null;
            ClientLock clientLock = LockManagerClient.GetLock(ctx, oidToLock, lockBy, lockInstance, LockType.Deposit, out responseLockInfo, owner);

            return clientLock;
        }

        public static ClientLock GetMessageLock(IPRMServerPairContext ctx, Guid oidToLock, Guid lockBy, Guid lockInstance, out ILockInfo responseLockInfo, Form owner)
        {
            responseLockInfo = null;
            ClientLock clientLock = LockManagerClient.GetLock(ctx, oidToLock, lockBy, lockInstance, LockType.Message, out responseLockInfo, owner);

            return clientLock;
        }
    }
}
