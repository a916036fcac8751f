/*
 * Creates outbound transmission rows only when a pharmacy clearinghouse is enabled for the
 * concrete generator's type name, then hands the work to the subclass's Process.
 * CreateTransmissionOutboundRows fills _pharmacyClearinghouseUid through the enablement check, so
 * PharmacyClearinghouseUid is only meaningful inside Process or after it. Subclasses call
 * GetTransmissionConfiguration to find the configuration that matches a message type.
 */
using cyviRix.Framework.InterfaceEngine.DralanoVault;
using log4net;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using System;
using cyviRix.Framework.Util;
using System.Linq;
using Neo.Core.Qualifiers;

namespace cyviRix.Framework.eRxCorepoint.Generator
{
    public abstract class eRxCorepointOutboundQueueGenerator<T> : GenericOutboundQueueGenerator
        where T : class
    {
        /// <summary>
        /// Filled by the out parameter of the enablement check on every
        /// CreateTransmissionOutboundRows call, and read by subclasses through
        /// PharmacyClearinghouseUid.
        /// </summary>
        protected System.Guid _pharmacyClearinghouseUid;

        #region Constructors

        public eRxCorepointOutboundQueueGenerator()
            : base()
        {
            _pharmacyClearinghouseUid = System.Guid.Empty;
        }

        #endregion

        #region Public methods
        #endregion Public methods

        #region Protected methods

        protected abstract void Process(IDBContext dbContext
            , System.Guid transmissionConfigurationUid);

        protected override void CreateTransmissionOutboundRows(IDBContext dbContext
            , System.Guid transmissionConfigurationUid)
        {
            // Rows will be added here
            if (!eRxCorepointUtil.IsPharmacyClearinghouseEnabled(dbContext
                , GetType().ToString(), out _pharmacyClearinghouseUid))
            {
                // When the clearinghouse is disabled, Process never runs and no rows are created.
                return;
            }

            Process(dbContext, transmissionConfigurationUid);
        }

        protected TransmissionConfiguration GetTransmissionConfiguration(
            ObjectContext objectContext, System.Guid eRxMessageTypeUid)
        {
            TransmissionConfiguration transmissionConfiguration = null;
            // An unknown message type skips the lookup, so the method returns null.
            var eRxMessageType = objectContext.GetLocalObject<ListeRxMessageType>(
                new object[] { eRxMessageTypeUid });
            if (eRxMessageType != null)
            {
                var qualifier = new DynamicQualifier();
                // Configurations are matched on TransmissionType equal to the message type's
                // ExternalID.
                qualifier.AppendCondition("TransmissionType", DynamicQualifier.ComparisonType.Equal
                    , eRxMessageType.ExternalID);
                var fetch = new FetchSpecification(new TransmissionConfigurationFactory(objectContext).EntityMap);
                // At most one row is fetched; if several configurations share a type, which one
                // comes back is up to the store.
                fetch.FetchLimit = 1;
                fetch.Qualifier = qualifier.Qualifer;
                // FirstOrDefault yields null when nothing matches, and callers must handle that.
                transmissionConfiguration = objectContext
                    .GetLocalObjects<TransmissionConfiguration>(fetch).OfType<TransmissionConfiguration>().FirstOrDefault();
            }
            return transmissionConfiguration;
        }

        #endregion Protected methods

        #region Properties

        protected System.Guid PharmacyClearinghouseUid
        {
            get
            {
                return _pharmacyClearinghouseUid;
            }
        }


        #endregion Properties
    }
}
