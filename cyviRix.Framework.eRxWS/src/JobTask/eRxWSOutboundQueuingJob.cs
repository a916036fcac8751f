/*
 * Queues outbound eRx transmissions of one message type, using the DralanoVault queuing job for
 * the work. StartJob records the context and the message type uid parsed from the job parameters.
 * It stops early when no pharmacy clearinghouse is enabled and otherwise hands over to the base
 * job. The fetch specification override narrows the auto-queue candidates to transmissions whose
 * TransmissionType matches that message type's ExternalID.
 */
using System;
using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.InterfaceEngine.DralanoVault;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;




namespace cyviRix.Framework.eRxWS.JobTask
{
    public class eRxWSOutboundQueuingJob : DralanoVaultOutboundQueuingJob
    {
        // Data members
        private IDBContext _dbContext;
        private Guid _messageTypeUid;

        public eRxWSOutboundQueuingJob()
        {
            _dbContext = null;
            _messageTypeUid = Guid.Empty;
        }

        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            try
            {
                // Both fields are set before base.StartJob so that GetAutoQueueFetchSpecification,
                // which reads them through the DBContext and MessageTypeUid properties, sees this
                // run's values.
                _dbContext = dbContext;

                // Extract MessageTypeUid from JS method parameter
                _messageTypeUid = Utils.MessageTypeUidFromJSMethodParam(sParams);
                if (!Utils.IsPharmacyClearinghouseEnabled(dbContext, this.GetType().ToString()))
                {
                    _percentCompleted = 100;
                    _statusMsg = "No active Pharmacy Clearinghouse found.";
                    return;
                }

                base.StartJob(eo, dbContext, sParams);

            }

            catch (Exception ex)
            {
                // Exceptions, including any from the base job, are logged here and not rethrown.
                Framework.Util.Logging.LogError(logger, string.Format("Error occurs in {0}", this.GetType().ToString()), ex);
            }
        }

        protected override FetchSpecification GetAutoQueueFetchSpecification(ViewTransmission_AutoQueueFactory factory)
        {
            DynamicQualifier dQualifier = new DynamicQualifier();
            using (ObjectContext oc = this.DBContext.GetObjectContext(this.GetType().ToString()))
            {
                // The message type row is loaded by uid, and its ExternalID becomes the value that
                // TransmissionType must equal.
                ListeRxWSMessageType oType = oc.GetObjectFromTable<ListeRxWSMessageType>(this.MessageTypeUid, ObjectContext.LoadRules.Preferred);
                dQualifier.AppendCondition("TransmissionType", DynamicQualifier.ComparisonType.Equal, oType.ExternalID);
            }

            // Only the qualifier value outlives the context closed above, and the matching rows
            // are ordered by Description ascending.
            var specification = new FetchSpecification(factory.EntityMap)
                                {
                                    Qualifier = dQualifier.Qualifer,
                                    SortOrderings = new[] { new PropertyComparer("Description", SortDirection.Ascending) }
                                };

            return specification;
        }

        // Properties
        protected IDBContext DBContext
        {
            get { return _dbContext; }
        }
        protected Guid MessageTypeUid
        {
            get { return _messageTypeUid; }
        }
    }
}
