/*
 * Runs the post-send bookkeeping for pharmacy clearinghouse transmissions, but only while an
 * active clearinghouse exists. Each success or failure callback first checks for that
 * clearinghouse, caching its uid in a shared field, then hands off to the subclass's update hook
 * with a logger.
 */
using System;

using log4net;

using Neo.Core;

using formatting = cyviRix.FrameworkBO.Util.formatting;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Framework.InterfaceEngine.DralanoVault;



namespace cyviRix.Framework.eRxWS
{
    /// <summary>
    /// A sender for pharmacy clearinghouse type transmissions.
    /// </summary>
    public abstract class eRxWSSender<T> : GenericCorepointSender
        where T : class
    {
        /// <summary>
        /// Stays Guid.Empty until IsPharmacyClearinghouseEnabled finds an active clearinghouse. A
        /// later check that finds none leaves the old value in place.
        /// </summary>
        protected Guid _pharmacyClearinghouseUid = Guid.Empty;
        protected formatting _format = new formatting();
        protected enum ProcessStatus
        {
            Failure,
            Success,
        }

        /// <summary>
        /// When no clearinghouse is active, the subclass failure hook is skipped entirely. The
        /// exception is passed along unchanged.
        /// </summary>
        public override void UpdateForeignObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception)
        {
            if (!IsPharmacyClearinghouseEnabled(dbContext))
                return;

            var logger = Utils.Logger();
            UpdateObjectsForFailure(dbContext, transmissionOutboundUid, exception, logger);
        }

        public override void UpdateForeignObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid)
        {
            if (!IsPharmacyClearinghouseEnabled(dbContext))
                return;

            var logger = Utils.Logger();
            UpdateObjectsForSuccess(dbContext, transmissionOutboundUid, logger);
        }

        /// <summary>
        /// Opens its own object context and disposes it before returning. As a side effect it
        /// stores the clearinghouse uid, so it must run before PharmacyClearinghouseUid is read.
        /// When none is found it logs an error and returns false.
        /// </summary>
        protected bool IsPharmacyClearinghouseEnabled(IDBContext dbContext)
        {
            using (var context = dbContext.GetObjectContext(this.GetType().ToString(), true, null))
            {
                var pharmacyClearinghouse = Utils.GetPharmacyClearinghouse(context);

                if (pharmacyClearinghouse == null)
                {
                    Logging.LogError(Utils.Logger(), "No active pharmacy clearing house.");
                    return false;
                }

                _pharmacyClearinghouseUid = pharmacyClearinghouse.eRxWSPharmacyClearinghouseUid;
            }
            return true;
        }

        /// <summary>
        /// Updates the related objects after sending has failed.
        /// </summary>
        protected abstract void UpdateObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception, ILog logger);
        /// <summary>
        /// Updates the related objects after sending has succeeded.
        /// </summary>
        protected abstract void UpdateObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid, ILog logger);

        /// <summary>
        /// Holds the uid from the last successful check, or Guid.Empty before any.
        /// </summary>
        protected Guid PharmacyClearinghouseUid { get { return _pharmacyClearinghouseUid; } }
    }
}
