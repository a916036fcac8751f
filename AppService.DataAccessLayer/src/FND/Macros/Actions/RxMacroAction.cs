/*
 * Turns a chosen default SIG into a prescription on a visit. GetMacroActionValue only looks up the
 * SIG and returns a non-processed 'Added medication' message for display. ProcessMacroAction
 * repeats the lookup and asks the SIG writer repository for prescription details for that SIG. It
 * attaches the macro's diagnosis when one is given and adds the prescription through the visit Rx
 * service. On success, it records the medication name and flags that drug screening should run.
 */
using AppService.Core.Models.FND.FndPatientVitals;
using AppService.Core.Models.LabResults;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using System;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.FrameworkBO.Interfaces.Patients;
using AppService.Frameworks.Validation;
using AppService.Core.Models.Macros;
using Neo.Core;
using cyviRix.Framework.CustomAttributes;
using AppService.Core.Models.FNC.Rx;
using System.Linq;
using AppService.Core.Models.Medication;
using AppService.Core.Repositories.Medication;
using cyviRix.FrameworkBO.Rx;
using System.Collections.Generic;
using cyviRix.FrameworkBO.Util;
using AppService.Core.Models.Patients;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.FrameworkBO.Services;

namespace AppService.DataAccessLayer.FND.Macros.Actions
{
    /// <summary>
    /// Creates a prescription using an RxLib SIG
    /// </summary>
    [InstanceType(ClassName = "RxMacroAction", InstanceId = "AppService.DataAccessLayer.FND.Macros.Actions.RxMacroAction")]
    public class RxMacroAction : MacroActionBase
    {

        readonly IFndDefaultSIGService fndDefaultSIGService;
        readonly IAppServerDbContext dbContextProvider;
        private readonly ISigWriterRepository sigWriterRepository;
        private readonly IDrugRepository drugRepository;
        private readonly IProductParameterRepository productParameterRepository;
        private readonly ICorepointClientUtil corepointClientUtil;
        private readonly IVisitRxService visitRxService;

        public RxMacroAction(IFndDefaultSIGService FndDefaultSIGService, IAppServerDbContext dbContextProvider, ISigWriterRepository sigWriterRepository, IDrugRepository drugRepository,
            IProductParameterRepository productParameterRepository, ICorepointClientUtil corepointClientUtil, IVisitRxService visitRxService)
        {
            this.fndDefaultSIGService = FndDefaultSIGService;
            this.dbContextProvider = dbContextProvider;
            this.sigWriterRepository = sigWriterRepository;
            this.drugRepository = drugRepository;
            this.productParameterRepository = productParameterRepository;
            this.corepointClientUtil = corepointClientUtil;
            this.visitRxService = visitRxService;
        }

        public override MacroActionValueDto GetMacroActionValue(ObjectContext objectContext, ActionValueParameters valueParameters)
        {

            // Only the first selection uid is used, so SelectionUids must hold at least one entry,
            // since ToList()[0] throws on an empty one.
            CommandResult<DefaultSigDto> r = fndDefaultSIGService.GetDefaultSIG(objectContext, valueParameters.SelectionUids.ToList()[0]);

            MacroActionValueDto result = new MacroActionValueDto();
            
            // A failed lookup returns null rather than a DTO, so the caller gets no text at all.
            if (!r.IsSuccess)
            {
                return null;
            }

            DefaultSigDto defaultSigDto = r.Result;
            result.Value = "Added medication: " + defaultSigDto.Name;
            result.Action = MacroActionValueDto.Actions.NonProcessText;

            return result;

        }

        public override void ProcessMacroAction(ObjectContext objectContext, ProcessMacroActionParameters processParameters, MacroExecutionResultDto results)
        {
            // A missing visit, a failed SIG lookup or no SIG writer results each end the action
            // quietly, with nothing added to results.
            var visit = this.GetVisit(objectContext, processParameters.VisitUid);
            if (visit == null)
            {
                return;
            }
            CommandResult<DefaultSigDto> r = fndDefaultSIGService.GetDefaultSIG(objectContext, processParameters.SelectionUids.ToList()[0]);
            if (!r.IsSuccess)
            {
                return;
            }
            DefaultSigDto defaultSigDto = r.Result;

           
            SigwriterResultsDto sigwriterResults = GetSigWriterResultsForSelectedDrug(objectContext, processParameters, defaultSigDto);
            if (sigwriterResults == null) { return; }
           
            // AddPrescriptionToVisit throws on failure, so the medication message and the
            // screening flag are set only after a prescription was added.
            AddPrescriptionToVisit(objectContext, processParameters, visit, sigwriterResults);
            results.MedicationsAddedMessages.Add(defaultSigDto.Name);
            results.ShouldRunDrugScreening = true;

        }

        private SigwriterResultsDto GetSigWriterResultsForSelectedDrug(ObjectContext objectContext, ProcessMacroActionParameters processParameters, DefaultSigDto sig)
        {
            DrugSelectedDto drugSelectedDto = new DrugSelectedDto
            {
                SigId = sig.MedicationSigId
            };


            // The SIG writer is asked in MedPlus mode with a DrugSelectedDto that carries only the
            // SIG id.
            var sigwriterResults = sigWriterRepository.GetSigwriterResultsFromSelectedDrug(processParameters.PatientUid, processParameters.VisitUid,
                SigWriterType.MedPlus, drugSelectedDto);
            if (sigwriterResults == null) return null;
            IncludeProblemDiagnosisIfPresent(processParameters, sigwriterResults);
            return sigwriterResults;
        }

        private static void IncludeProblemDiagnosisIfPresent(ProcessMacroActionParameters processParameters, SigwriterResultsDto sigwriterResults)
        {

            // An empty DxUid means no diagnosis was given. Otherwise Problems is replaced by a
            // one-item list that holds just that diagnosis id.
            if (processParameters.DxUid == Guid.Empty) return;

            var dx = new PatientProblemDiagnosisDto
                     {Uid = processParameters.DxUid};
            sigwriterResults.Problems = new List<PatientProblemDiagnosisDto> {dx};
        }

        private void AddPrescriptionToVisit(ObjectContext objectContext, ProcessMacroActionParameters processParameters, Visit visit,
            SigwriterResultsDto sigwriterResults)
        {
            var consentParameters = drugRepository.GetConsentParameters();
            IVisitRxService service = visitRxService;

            string RemsMedDistributorValue = string.Empty;
            // The RegistrationCustomerNumber product parameter is passed as
            // RemsMedDistributorValue; when that parameter is absent, an empty string is passed
            // instead.
            var prm = productParameterRepository.ReadByName("RegistrationCustomerNumber");
            if (prm != null)
            {
                RemsMedDistributorValue = prm.StringValue;
            }
            var r = service.AddPrescription(objectContext, processParameters.UserUid, consentParameters,
                dbContextProvider.PrmServerContext, RemsMedDistributorValue, new cyviRix.FrameworkBO.Util.CorepointDirectClientUtil(),
                visit, sigwriterResults);
            // Unlike the earlier steps, a failed AddPrescription raises an exception carrying the
            // service's error description, which ends ProcessMacroAction before results are
            // updated.
            if (!r.IsSuccess)
            {
                throw new Exception("ProcessMacroAction: AddPrescription does not validate: " + r.GetErrorDescription() + ";");
            }

        }

    }
}
