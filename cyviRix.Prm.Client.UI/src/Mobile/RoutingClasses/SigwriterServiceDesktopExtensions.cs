using System;
using System.Linq;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Medication;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    /// <summary>
    /// What the desktop's own prescription row holds of the sig writer's results: the procedure
    /// of its sig and whether a monograph goes with it.
    /// </summary>
    public static class SigwriterServiceDesktopExtensions
    {
        public class DesktopSigwriterResults
        {
            public ProcedureDto Procedure { get; set; }
            public bool IncludeMonograph { get; set; }
        }

        /// <summary>
        /// The procedure as the procedure lists map it (null without one); the monograph is
        /// included when an education form of the sig is named "...monograph", as the sig entity
        /// reads it.
        /// </summary>
        public static DesktopSigwriterResults GetDesktopSigwriterResults(this ISigwriterService sigwriterService, SigWriterType sigType, RelVisitMedication relVisitMedication)
        {
            MedicationSIG sig = relVisitMedication.MedicationSIG;
            ListProcedure procedure = sig?.Procedure;
            return new DesktopSigwriterResults
            {
                Procedure = procedure == null ? null : new ProcedureDto
                {
                    ProcedureId = procedure.ProcedureUid,
                    Code = procedure.Code,
                    DescriptionAndCode = procedure.IDDescription,
                    DescriptionAndEldeNorhModifiers = procedure.IDDescriptionWithModifiers,
                    ProcedureCodeTypeName = procedure.ProcedureCodeTypeName,
                    ShortDescription = procedure.ShortDescription
                },
                IncludeMonograph = sig != null && sig.VisitEduFormMedicationSIG.Cast<VisitEduForm>()
                    .Any(x => !string.IsNullOrEmpty(x.Name) && x.Name.EndsWith("monograph", StringComparison.CurrentCultureIgnoreCase))
            };
        }
    }
}
