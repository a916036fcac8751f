using System;
using System.Collections.Generic;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Medication;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Util;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IVisitRxService
    {
        /// <summary>
        /// Adds the prescription to the visit in the given object context; the caller saves it.
        /// </summary>
        CommandResult<RelVisitMedication> AddPrescription(ObjectContext objectContext, Guid currentUserId, ConsentParameters consentParameters,
            PRMServerContext prmServerContext, string clientId, CorepointDirectClientUtil corepointClient, Visit visit, SigwriterResultsDto prescription);
        List<string> EditPrescriptionRestrictionList(ObjectContext objectContext, Guid? prescriberId, SigWriterType writeRx);
        void FinishChange(RelPatientMedication patientMedication, string relVisitMedication);
        void FinishRefill(RelPatientMedication patientMedication, string relVisitMedication);
        void ProcessFromDesktop(RelVisitMedication relVisitMedication, Guid currentUserUid, ProcedureDto procedure, DrugDto drug, SigWriterType sigType, bool includeMonograph, bool isSampleGiven);
        PrescriptionDto StartChange(ConsentParameters consentParameters, string sigType, Guid currentUserId, RelPatientMedication relPatientMedication, string visit);
        PrescriptionDto StartRefill(ConsentParameters consentParameters, string sigType, Guid currentUserId, RelPatientMedication medication, string visit);
        PrescriptionDto StartRefillFromPreviousVisit(ConsentParameters consentParameters, string sigType, Guid currentUserId, RelVisitMedication prevRelVisitMedication, string visit);
    }
}
