/*
 * Wraps a MessageRxRefillMedication so its linked patient medication can be fetched lazily from
 * the same object context. Create registers the subclass with the shared entity map before
 * construction, and Convert passes null through. The getter caches the lookup and reloads it
 * whenever the stored id changes.
 */
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Util;

namespace AppService.DomainLayer.Messages.RxRefillMessages;

public class MessageRxRefillMedicationUpdated:MessageRxRefillMedication
{
    private RelPatientMedication _relPatientMedication;

    private MessageRxRefillMedicationUpdated(MessageRxRefillMedication medication) : base(medication.Row, medication.Context)
    {
    }
    
    //Gets rel patient medication if it is available in the current context
    public RelPatientMedication RelPatientMedication
    {
        get
        {
            // Refetches when nothing is cached or the cached id no longer matches, so a changed
            // RelPatientMedicationUid is picked up. A null result is retried on every access.
            if (_relPatientMedication is null || _relPatientMedication.RelPatientMedicationUid != RelPatientMedicationUid)
            {
                _relPatientMedication = GetCurrentRelPatientMedication();
                return _relPatientMedication;
            }

            return _relPatientMedication;
        }
    }

    //Gets rel patient medication if it is available in the current context
    //ONLY valid if the RelPatientMedicationUid is not null on the medication
    private RelPatientMedication GetCurrentRelPatientMedication()
    {
        var relPatientMedicationId = this.RelPatientMedicationUid.AsNullable();

        if (!relPatientMedicationId.HasValue || Context is null)
        {
            return null;
        }

        return Context.GetObjectFromTable<RelPatientMedication>(relPatientMedicationId.Value, ObjectContext.LoadRules.Preferred);
    }

    public static MessageRxRefillMedicationUpdated Create(MessageRxRefillMedication medication)
    {
        // Registration reuses the source's entity map for the new type. The base constructor then
        // receives the source's row and context.
        DefaultEntityMapFactory.SharedInstance.AddCustomType(typeof(MessageRxRefillMedicationUpdated), medication.EntityMap);
        return new MessageRxRefillMedicationUpdated(medication);
    }
}

public static class MessageRxRefillMedicationExtensions
{
    public static MessageRxRefillMedicationUpdated Convert(this MessageRxRefillMedication medication)
    {
        if (medication is not null)
            return MessageRxRefillMedicationUpdated.Create(medication);

        return null;
    }
}
