/*
 * Copies a macro's diagnoses onto a visit. A diagnosis whose ICD-10 code is already on the visit
 * is skipped. Each remaining one is resolved by its lexical code through the IMO problem service,
 * and all resolved diagnoses go to the note business object server in one AddDxs call. Each added
 * diagnosis is reported, turns on drug screening and is linked to the visit's procedures. A
 * "MacroDX" resolved lock is recorded only when AddDxs returns at least one result. A failed
 * lookup is reported as an error but does not stop the other diagnoses.
 */
using cyviRix.FrameworkBO.Util.IMODiagnosisSearch;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using cyviRix.Prm.BusinessObject;
using Neo.Framework;
using AppService.Core.Repositories.FND.Macros;
using AppService.Core.Services.IMO;
using cyviRix.Framework.Context;
using AppService.Core.Models.FNC;
using AppService.Core.Models.Macros;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;

namespace AppService.DataAccessLayer.FND.Macros
{
    public class FndMacroDiagnoses : IFndMacroDiagnoses
    {
        private readonly IFndMacroLocking fndMacroLocking;

        private readonly IImoProblemService imoProblemService;
        private readonly INoteBusinessObjectServer nbos;

        public FndMacroDiagnoses(IFndMacroLocking fndMacroLocking, IImoProblemService imoProblemService, INoteBusinessObjectServer nbos)
        {
            this.fndMacroLocking = fndMacroLocking;
            this.imoProblemService = imoProblemService;
            this.nbos = nbos;
        }

        /// <summary>
        /// Adds the Macro's diagnoses to the visit
        /// </summary>
        /// <param name="currentUserDto">user that made request</param>
        /// <param name="objectContext">object context to work in</param>
        /// <param name="visit">visit to add to</param>
        /// <param name="macro">Macro to take Dxs from</param>
        /// <param name="patientId">patient GUID</param>
        /// <param name="results">Results object to add status messages to</param>
        public async Task AddDiagnosesAsync(CurrentUserDto currentUserDto, ObjectContext objectContext, Visit visit, ListMacro macro, Guid patientId, MacroExecutionResultDto results)
        {
            // Lock type for the resolved lock recorded at the end; the goal step uses "MacroGoal"
            // for the same purpose.
            string lockType = "MacroDX";
            var dxAddedCount = 0;
            var dxs = new List<DxDto>();

            // Add dxs
            foreach (var diag in macro.ListMacroDiagnosisMacro)
            {
                // The match uses only Code10 and ignores deleted visit diagnoses, so a diagnosis
                // that was deleted from the visit is added again. A skipped diagnosis is reported
                // in PreviouslyAddedMessages, not Errors.
                if (DiagnosisAlreadyExists(visit, diag))
                {
                    var matchMessage = $"Dx ({diag.Code10}) {diag.CodeDescription}";
                    results.PreviouslyAddedMessages.Add(matchMessage);
                    continue;
                }

                // Lookups are awaited one at a time, so a macro with three new diagnoses makes
                // three service calls in turn.
                var imoResult = await imoProblemService.GetItemFull(diag.LexicalCode.ToString());
                DxDto dx = null;
                // dx stays null either when the service call fails or when the conversion returns
                // null, and both cases produce the same error below.
                if (imoResult.IsSuccess)
                {
                    dx = IMODiagnosisSearchUtility.ProcessResultToDxDto(imoResult.Result);
                }

                if (dx != null)
                {
                    dxs.Add(dx);
                }
                else
                {
                    var errMessage = $"Failed to find lexical code ({diag.LexicalCode}) for Dx code + {diag.Code10}";
                    results.Errors.Add(errMessage);
                }
            }

            // When nothing resolved, AddDxs is not called, dxAddedCount stays 0 and no lock is
            // recorded.
            if (dxs.Count > 0)
            {
                var newVisitDiagnoses = new List<VisitDiagnosis>();
                // All resolved diagnoses are sent in one call. The added count comes from the
                // returned results, not from dxs.
                var addDxResults = await nbos.AddDxs(dxs, currentUserDto, null, objectContext, visit, false, true);

                foreach (var addDxResult in addDxResults)
                {
                    // This is set inside the loop, so drug screening is flagged only when at least
                    // one result comes back.
                    results.ShouldRunDrugScreening = true;
                    newVisitDiagnoses.Add(addDxResult.VisitDx);
                    var message = $"Dx code {addDxResult.VisitDx.Code10} added to visit";
                    results.DxsAddedMessages.Add(message);
                }

                // Only the diagnoses added by this call are linked; diagnoses that were already on
                // the visit are left as they are.
                AutolinkDiagnoses(objectContext, visit, newVisitDiagnoses);

                dxAddedCount = addDxResults.Count();
            }

            if (dxAddedCount > 0)
            {
                fndMacroLocking.CreateResolvedLock(visit.VisitUid, lockType);
            }
        }

        /// <summary>
        /// Check if the dx from the macro already exists against the current visit
        /// </summary>
        /// <param name="visit">Visit to add Dxs to</param>
        /// <param name="diag">Macro Dx to add</param>
        /// <returns>True if Dx already exists on the visit</returns>
        private bool DiagnosisAlreadyExists(Visit visit, ListMacroDiagnosis diag)
        {
            // FindFirst fills the {0} and {1} placeholders with the arguments and returns null
            // when no visit diagnosis matches.
            return visit.VisitDiagnosisVisit.FindFirst("Code10 = {0} and IsDelete = {1}", diag.Code10, false) != null;
        }

        /// <summary>
        /// Link the given dignosises to procedures
        /// </summary>
        /// <param name="visit">Visit used to find procedures</param>
        /// <param name="diagsToLink">Diagnoses to link to procedures</param>
        private void AutolinkDiagnoses(ObjectContext objectContext, Visit visit, IList<VisitDiagnosis> diagsToLink)
        {
            // The visit's procedures are read once and reused for every diagnosis.
            var visitProcs = visit.VisitProcedureVisit.GetReadOnlyList();
            var vpdFactory = new VisitProcedureDiagnosisFactory(objectContext);

            foreach (var diag in diagsToLink)
            {
                foreach (var proc in visitProcs)
                {
                    // Checking each pair first stops duplicate links. For example, two new
                    // diagnoses and three procedures give up to six new links, fewer where a link
                    // already exists.
                    var matched = vpdFactory.FindFirst("VisitDiagnosisUid = {0} and VisitProcedureUid = {1}",
                        diag.VisitDiagnosisUid, proc.VisitProcedureUid);

                    if (matched != null)
                        continue;

                    // The new link object is created in the given object context with both ids
                    // set; this method does no save of its own.
                    var vpd = vpdFactory.CreateObject();
                    vpd.VisitDiagnosisUid = diag.VisitDiagnosisUid;
                    vpd.VisitProcedureUid = proc.VisitProcedureUid;
                }
            }
        }
    }
}
