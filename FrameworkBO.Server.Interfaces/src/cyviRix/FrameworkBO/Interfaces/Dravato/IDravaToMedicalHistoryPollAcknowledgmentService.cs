/*
 * Accepts or rejects a polled medical history update DTO within an ObjectContext, passing
 * DiagnosticDetails along. It also builds IcTransactedIdentifierParameters from a person uid
 * alone.
 */
using System;
using Neo.Core;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.FrameworkBO.DravaTo.Polling;

namespace cyviRix.FrameworkBO.Interfaces.Dravato
{
    public interface IDravaToMedicalHistoryPollAcknowledgmentService
    {
        void Accept(ObjectContext objectContext, MedicalHistoryUpdateDto medicalHistoryDto, DiagnosticDetails diagnosticDetails);
        IcTransactedIdentifierParameters CreateIcTransactedIdentifierParameters(Guid personUid);
        void Reject(ObjectContext objectContext, MedicalHistoryUpdateDto medicalHistoryDto, DiagnosticDetails diagnosticDetails);
    }
}
