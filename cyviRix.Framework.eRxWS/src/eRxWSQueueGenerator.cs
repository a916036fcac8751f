/*
 * Base for generators that turn pending eRx web-service messages into transmission outbound rows.
 * CreateTransmissionOutboundRows looks up the pharmacy clearinghouse in a short-lived object
 * context and records its Uid. It then hands control to the subclass's Process, which reads that
 * Uid back through PharmacyClearinghouseUid. If no clearinghouse is found or it is inactive, an
 * error is logged and Process is never called, so nothing is queued. IsTransmissionOutboundExisted
 * lets subclasses skip source rows that already have an outbound entry.
 */
using cyviRix.Framework.InterfaceEngine.DralanoVault;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;
using Neo.Core.Qualifiers;
using System;

namespace cyviRix.Framework.eRxWS
{
    public abstract class eRxWSQueueGenerator<T> : GenericOutboundQueueGenerator where T : class 
    {
        /// <summary>
        /// Stays Guid.Empty until CreateTransmissionOutboundRows finds an active clearinghouse;
        /// Process is only reached after it has been set.
        /// </summary>
        protected Guid _pharmacyClearinghouseUid;
        protected formatting _format;

        /// <summary>
        /// Initializes a new instance of the eRxWSQueueGenerator class.
        /// </summary>
        public eRxWSQueueGenerator()
        {
            _pharmacyClearinghouseUid = Guid.Empty;
             _format = new formatting();
        }

        /// <summary>
        /// Creates transmission outbound rows in TransmissionOutbound table
        /// </summary>
        protected override void CreateTransmissionOutboundRows(IDBContext dbContext, Guid transmissionConfigurationUid)
        {
            ILog logger = Utils.Logger();

            using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true, null))
            {
                ListeRxWSPharmacyClearinghouse oeRxWSPharmacyClearinghouse = Utils.GetPharmacyClearinghouse(objectContext);

                if (oeRxWSPharmacyClearinghouse == null || oeRxWSPharmacyClearinghouse.Inactive)
                {
                    Logging.LogError(Utils.Logger(), "No active pharmacy clearing house.");
                    return;
                }
                else
                {
                    _pharmacyClearinghouseUid = oeRxWSPharmacyClearinghouse.eRxWSPharmacyClearinghouseUid;
                }
            }

            // Runs after the lookup context is disposed; Process opens its own context and depends
            // on _pharmacyClearinghouseUid having been assigned above.
            Process(dbContext, transmissionConfigurationUid, logger);
        }

        /// <summary>
        /// Perform process to add transmission outbound
        /// </summary>
        protected abstract void Process(IDBContext dbContext, Guid transmissionConfigurationUid, ILog logger);

        /// <summary>
        /// Check if transmission outbound entry is existed or not.
        /// </summary>
        protected virtual bool IsTransmissionOutboundExisted(ObjectContext objectContext, Guid uid)
        {
            // Matches on ForeignObjectUid, which queue generators fill with the source message
            // Uid. FetchLimit 1 turns the query into an existence check that loads at most one
            // row.
            TransmissionOutboundFactory oTransmissionOutboundFactory = new TransmissionOutboundFactory(objectContext);
            DynamicQualifier oQualifier = new DynamicQualifier();
            oQualifier.AppendCondition("ForeignObjectUid", DynamicQualifier.ComparisonType.Equal, uid);

            FetchSpecification oFetchSpecification = new FetchSpecification(oTransmissionOutboundFactory.EntityMap);
            oFetchSpecification.FetchLimit = 1;
            oFetchSpecification.Qualifier = oQualifier.Qualifer;

            TransmissionOutbound oTransmissionOutbound = oTransmissionOutboundFactory.FindFirst(oFetchSpecification);

            return (oTransmissionOutbound != null);
        }


        protected Guid PharmacyClearinghouseUid
        {
            get
            {
                return _pharmacyClearinghouseUid;
            }
        }
    }
}
