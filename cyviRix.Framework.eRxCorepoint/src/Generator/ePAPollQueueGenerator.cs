/*
 * Queues one poll transmission for each visit medication the database reports as due for an
 * electronic prior authorization poll. GenerateOutboundQueues first reads a poll frequency from a
 * product parameter and fetches the due medications with it. For each medication it creates a
 * TransmissionOutbound that points back at that medication and carries a description naming its
 * provider and pharmacy, then saves. The transmission configuration comes from a fixed system id
 * looked up for every medication.
 */
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using System;
using ApplicationServer.Interfaces;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.eRxCorepoint.Generator
{
    public class ePAPollQueueGenerator: IOutboundQueueGenerator
    {
        public ePAPollQueueGenerator()
        {
        }

        public virtual void GenerateOutboundQueues(IDBContext dbContext, Guid transmissionConfigurationUid)
        {
            using (ObjectContext context = dbContext.GetObjectContext(GetType().ToString(), true, null))
            {
                // The frequency, in minutes going by the query parameter name, defaults to 10. The
                // stored parameter replaces it only when it holds a value above 2. For example, a
                // stored 5 gives 5, while a stored 2, a stored 1 or a null value keeps 10.
                int pollFrequency = 10;
                ListProductParameter productParameter = new ListProductParameterFactory(context).FindObject(new Guid("2818BE43-A153-428E-9506-8982F32C564E"));
                if (productParameter != null)
                {
                    if (productParameter.IntegerValueNull != null && productParameter.IntegerValue > 2)
                    {
                        pollFrequency = productParameter.IntegerValue;
                    }
                }

                //next let's retrieve the prescriptions
                RelVisitMedicationFactory factory = new RelVisitMedicationFactory(context);
                // Which medications come back is decided by the stored query, and this code
                // supplies only the frequency.
                var rvms = factory.FetchEntityList("LoadRelVisitMedicationEPAPoll",
                    "@FrequencyInMinutes", pollFrequency);

                if (rvms == null || rvms.Count == 0)
                {
                    if (eRxCorepointUtil.Logger.IsDebugEnabled)
                    {
                        Logging.LogMessage(eRxCorepointUtil.Logger, "No prescription ePAPoll messages found.");
                    }
                    return;
                }

                TransmissionOutboundFactory tFactory = new TransmissionOutboundFactory(context);
                foreach (RelVisitMedication rvm in rvms)
                {
                    // If this lookup fails, the method returns rather than skipping, so later
                    // medications in the list are not queued on this run; earlier iterations have
                    // already been saved.
                    TransmissionConfiguration transmissionConfig = new TransmissionConfigurationFactory(rvm.Context).FindObject(SystemGuid.TransmissionConfigurationEPAPollUid);

                    if (transmissionConfig == null)
                    {
                        Logging.LogError(eRxCorepointUtil.Logger, string.Format("Transmission configuration for message '{0}' is not defined.", SystemGuid.TransmissionConfigurationEPAPollUid));
                        return;
                    }

                    TransmissionOutbound transmissionOutbound = tFactory.CreateObject();
                    transmissionOutbound.TransmissionType = transmissionConfig.TransmissionType;
                    transmissionOutbound.ForeignObjectUid = rvm.RelVisitMedicationUid;
                    // The control XML wraps the medication's guid, formatted with hyphens by
                    // default, in a RelVisitMedicationUid element, and ForeignObjectUid carries
                    // the same id.
                    transmissionOutbound.TransmissionControlXML = String.Format(@"<RelVisitMedicationUid>{0}</RelVisitMedicationUid>",
                        rvm.RelVisitMedicationUid);

                    // A name is read only when its id is non-empty, so an unset provider or
                    // pharmacy leaves that part of the description blank.
                    transmissionOutbound.Description = string.Format("ePA Poll request. Provider='{0}', Pharmacy={1}.",
                        rvm.MedicationSIG.ProviderUid == Guid.Empty || rvm.MedicationSIG.ProviderUid == Guid.Empty
                            ? ""
                            : rvm.MedicationSIG.Provider.Person.FullName,
                        rvm.MedicationSIG.PharmacyUid == Guid.Empty ? "" : rvm.MedicationSIG.Pharmacy.Name);

                    // Marking the eRx request changed includes it in this iteration's save. Each
                    // medication is saved through its own context inside the loop, so rows are
                    // committed one by one.
                    rvm.eRxRequest.SetChanged(true);

                    rvm.Context.SaveChanges(true, 3636);
                }
            }
        }
    }
}
