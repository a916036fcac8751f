/*
 * Builds refill medication items from three sources: blank or id-only items,
 * MessageRxRefillMedicationUpdated objects, and the RxRefillItem entries of message data.
 * FromRxRefillItem resolves the visit medication and prescription through GetVisitMed. It then
 * loads the patient medication and deny reason by id from the message's object context, and
 * finally lets the item compute its derived values. The sig factory serves only the
 * MessageRxRefillMedicationUpdated path, while the prescribe services serve the RxRefillItem path.
 */
using System;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Medication;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.DomainLayer.Messages.RxRefillMessages.Interfaces;
using AppService.DomainLayer.Messages.RxRefillMessages.Values;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using static cyviRix.Prm.BusinessObject.MessageRxRefillData;
using Neo.Core;
using static Neo.Core.ObjectContext;

namespace AppService.DomainLayer.Messages.RxRefillMessages;

public class RxRefillMedicationItemFactory:IRxRefillMedicationItemFactory
{
    private readonly ISigEntityFactory _sigEntityFactory;
    private readonly IPrescribeClientService _prescribeClientService;
    private readonly IPrescribeService _prescribeService;

    public RxRefillMedicationItemFactory(ISigEntityFactory sigEntityFactory, IPrescribeClientService prescribeClientService, IPrescribeService prescribeService)
    {
        _sigEntityFactory = sigEntityFactory;
        _prescribeClientService = prescribeClientService;
        _prescribeService = prescribeService;
    }

    public RxRefillMedicationItem New()
    {
        return new RxRefillMedicationItem();
    }

    public RxRefillMedicationItem New(Guid id)
    {
        return new RxRefillMedicationItem(id);
    }

    /// <summary>
    /// A manually entered request starts as accepted, with no visit medication, comments or sig.
    /// </summary>
    public RxRefillMedicationItem New(string medicationRequested, PatientMedicationValue patientMedication)
    {
        var item = new RxRefillMedicationItem()
        {
            PatientMedication = patientMedication,
            MedicationRequested = medicationRequested,
            VisitMedication = null,
            ResponseComment = null,
            RequestComment = null,
            AcceptRefillRequest = true,
            Sig = null
        };
        return item;
    }

    public RxRefillMedicationItem FromRxRefillMedication(MessageRxRefillMedicationUpdated source)
    {
        if(source is null)
            return null;
        // The sig comes from the visit medication when one is linked, otherwise from the patient
        // medication. With neither, existingSig stays null and is still passed to the sig factory.
        MedicationSIG existingSig = null;
        if(source.RelVisitMedication is not null)
            existingSig = source.RelVisitMedication.MedicationSIG;
        else if(source.RelPatientMedication is not null)
            existingSig = source.RelPatientMedication.MedicationSIG;

        return new RxRefillMedicationItem(source.MessageRxRefillMedicationUid)
        {
            MedicationRequested = source.MedicationRequested,
            AcceptRefillRequest = source.Accepted,
            PatientMedication = source.RelPatientMedication.Map<PatientMedicationValue>(),
            VisitMedication = source.RelVisitMedication.Map<VisitMedicationValue>(),
            RequestComment = source.RequestComment,
            ResponseComment = source.ResponseComment,
            Sig = _sigEntityFactory.FromMedicationSig(existingSig)
        };
    }

    public RxRefillMedicationItemV2 FromRxRefillItem(RxRefillItem source, Message message, int index)
    {
        if(source is null)
            return null;

        var ctx = message.Context;
        // The message's PersonUid is used as the patient id for the prescription lookup.
        var visitMedSigResult = GetVisitMed(source, ctx, message.PersonUid);
        var visitMed = visitMedSigResult.visitMed;
        var visitPrescription = visitMedSigResult.visitPrescription;

        PatientMedicationValue patMed = null;

        var relPatMedUid = source.RelPatientMedicationUid;

        // Guid.Empty marks an absent link, so no lookup is made and patMed stays null. A lookup
        // that finds nothing also leaves it null.
        if (relPatMedUid != Guid.Empty)
        {
            var relPatMed = ctx.GetObjectFromTable<RelPatientMedication>(relPatMedUid, LoadRules.Preferred);
            if (relPatMed is not null)
            {
                patMed = relPatMed.Map<PatientMedicationValue>();
            }
        }

        ERxMessageDenyReasonDto denyReason = null;

        var denyReasonUid = source.eRxMessageDenyReasonUid;

        // The deny reason follows the same rule: an empty id or a missing list entry leaves it
        // null.
        if (denyReasonUid != Guid.Empty)
        {
            var quesDenyReason = ctx.GetObjectFromTable<ListeRxMessageDenyReason>(denyReasonUid, LoadRules.Preferred);
            if (quesDenyReason is not null)
            {
         denyReason = quesDenyReason.Map<ERxMessageDenyReasonDto>();
       }
     }
 
            var result = new RxRefillMedicationItemV2(source,index)
        {
            MedicationRequested = source.ManualMedicationRequested,
            AcceptRefillRequestValue = source.AcceptRefillRequest,
            PatientMedication = patMed,
            VisitMedication = visitMed,
            RequestComment = source.ManualRequestComment,
            ResponseComment = source.ResponseComment,
            SigwriterResults = visitPrescription,
            DenyReason = denyReason
        };

        // This runs after the initializer, so it sees every assigned property.
        result.UpdateDerivedValues(_prescribeService);
        return result;
    }

    /// <summary>
    /// A null source yields (null, null).
    /// </summary>
    public (VisitMedicationValue visitMed, SigwriterResultsDto visitPrescription) GetVisitMed(
        RxRefillItem source, ObjectContext context, Guid patientUid)
    {
        if(source is null)
            return (null, null);

        var visitPrescriptionString = source.VisitPrescription;
        // A stored serialized prescription is preferred. Only when it is null, or deserializes to
        // null, does the client service select one from the request, using
        // AcceptRefillRequestIndex or 0 when that is unset.
        var visitPrescription = visitPrescriptionString is not null
            ? _prescribeService.DeserializeVisitPrescriptionDto(visitPrescriptionString)
            : null;

        visitPrescription ??= _prescribeClientService.SelectRequestedRxRefill(context,
            source, source.AcceptRefillRequestIndex.GetValueOrDefault(), patientUid);

        var relVisitMedUid = source.RelVisitMedicationUid;
        // A linked visit medication found in the context takes priority.
        if (relVisitMedUid != Guid.Empty)
        {
            var relVisitMed = context.GetObjectFromTable<RelVisitMedication>(relVisitMedUid, LoadRules.Preferred);

            if (relVisitMed is not null)
            {
                return (relVisitMed.Map<VisitMedicationValue>(), visitPrescription);
            }
        }

        // Otherwise a minimal VisitMedicationValue is built from the prescription's
        // RelVisitMedicationId. When that id is null, a new Guid is used, so repeated calls
        // produce different ids. When there is no prescription, both results are null.
        return (visitPrescription is not null
            ? new VisitMedicationValue(visitPrescription.RelVisitMedicationId ?? Guid.NewGuid(), false, null, null,
                false)
            : null, visitPrescription);
    }
    
}
