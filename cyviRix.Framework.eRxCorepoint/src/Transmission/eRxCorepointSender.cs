/*
 * Shared base for the eRx senders. The public hooks inherited from GenericCorepointSender first
 * ask eRxCorepointUtil whether the pharmacy clearinghouse is enabled for the runtime type. Only if
 * it is do they hand off to the abstract UpdateObjectsForSuccess or UpdateObjectsForFailure that
 * each subclass implements. The same check stores the clearinghouse uid in a field that
 * PharmacyClearinghouseUid exposes. GetTransmissionOutbound is the lookup subclasses use to load
 * the transmission record inside their own object context.
 */
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix;
using cyviRix.Framework;
using cyviRix.Framework.InterfaceEngine.DralanoVault;
using cyviRix.Framework.Interfaces;
using log4net;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    public abstract class eRxCorepointSender<T> : cyviRix.Framework.InterfaceEngine.DralanoVault.GenericCorepointSender where T : class
    {
        #region (-) Fields
        /// <summary>
        /// Guid.Empty until a success or failure hook runs. Each hook overwrites it through the out
        /// argument, even when the clearinghouse check returns false.
        /// </summary>
        protected Guid _pharmacyClearinghouseUid;
        #endregion

        #region (-) Properties
        #endregion

        #region (+) Type
        /// <summary>
        /// Failure is 0 and Success is 1; their ToString text is appended to the operation names
        /// the subclasses build.
        /// </summary>
        protected enum ProcessStatus
        {
            Failure = 0,
            Success
        }
        #endregion
        #region (+) Constructor(s)
        /// <summary>
        /// Construct an instance of eRxCorepointSender.
        /// </summary>
        public eRxCorepointSender()
        {
            _pharmacyClearinghouseUid = Guid.Empty;
        }
        #endregion
        #region (+) Methods
        public override void UpdateForeignObjectsForFailure (cyviRix.Framework.Interfaces.IDBContext dbContext, Guid transmissionOutboundUid, Exception exception)
        {
            // When the clearinghouse is disabled, the call returns without touching any outbound
            // row.
            if (!eRxCorepointUtil.IsPharmacyClearinghouseEnabled (dbContext, this.GetType().ToString(), out _pharmacyClearinghouseUid))
            {
                return;
            }

            UpdateObjectsForFailure(dbContext, transmissionOutboundUid, exception);
        }

        public override void UpdateForeignObjectsForSuccess (cyviRix.Framework.Interfaces.IDBContext dbContext, Guid transmissionOutboundUid)
        {
            // Return if not using Pharmacy Clearinghouse
            if (!eRxCorepointUtil.IsPharmacyClearinghouseEnabled (dbContext, this.GetType().ToString(), out _pharmacyClearinghouseUid))
            {
                return;
            }

            UpdateObjectsForSuccess (dbContext, transmissionOutboundUid);
        }

        protected TransmissionOutbound GetTransmissionOutbound(ObjectContext objectContext, Guid transmissionOutboundUid)
        {
            DynamicQualifier queryQual = new DynamicQualifier ();
            queryQual.AppendCondition ("TransmissionOutboundUid", DynamicQualifier.ComparisonType.Equal, transmissionOutboundUid);
            FetchSpecification fetchSpec = new FetchSpecification (new TransmissionOutboundFactory (objectContext).EntityMap);
            // At most one row is requested; FirstOrDefault returns null when none matches, which
            // callers log and treat as a skipped update.
            fetchSpec.FetchLimit = 1;
            fetchSpec.Qualifier = queryQual.Qualifer;

            return objectContext.GetLocalObjects<TransmissionOutbound> (fetchSpec).OfType<TransmissionOutbound> ().FirstOrDefault ();
        }

        protected Guid PharmacyClearinghouseUid
        {
            get { return _pharmacyClearinghouseUid; }
        }

        #endregion
        #region (-) Event handlers
        #endregion
        #region (+) Abstract Methods
        protected abstract void UpdateObjectsForFailure (IDBContext dbContext, Guid transmissionOutboundUid, Exception exception);
        protected abstract void UpdateObjectsForSuccess (IDBContext dbContext, Guid transmissionOutboundUid);
        #endregion
    }
}
