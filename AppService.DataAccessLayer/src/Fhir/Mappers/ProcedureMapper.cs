/*
 * Turns a patient's procedure history rows into FHIR Procedure resources, one per row and in the
 * same order. Each resource points at its patient by external ID and has a single coding built
 * from the row's code and term name.
 */
using AppService.Core.Models.Fhir.Elements;
using AppService.Core.Models.Fhir.Resources;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.Fhir.Mappers
{
    public class ProcedureMapper : ITypeMapper<IEntityObjectList<PatientProcedureHistory>, List<Core.Models.Fhir.Resources.Procedure>>
    {
        /// <summary>
        /// Deleted history rows are kept and marked entered-in-error instead of being dropped, so
        /// receivers can retract a procedure they already received.
        /// </summary>
        public List<Core.Models.Fhir.Resources.Procedure> Map(IEntityObjectList<PatientProcedureHistory> source)
        {
            // If a row has no Patient, the reference comes out as "Patient/" with nothing after
            // it, because ?. gives null and concatenating null adds an empty string.
            return
            source.Select(procedureHistory => new Core.Models.Fhir.Resources.Procedure
            {
                status = procedureHistory.IsDelete ? "entered-in-error" : "completed",
                subject = new Reference()
                {
                    reference = "Patient/" + procedureHistory.Patient?.ExternalID
                },
                code = new CodeableConcept
                {
                    coding = new List<Coding>()
                    {
                        new Coding()
                        {
                            // The system URI is fixed, so every coding is labelled CPT whatever
                            // the row's Code holds.
                            system = "https://coder.aapc.com/cpt-codes",
                            code = procedureHistory.Code,
                            display = procedureHistory.TermName
                        }
                    }
                }                
            }).ToList();
        }
    }
}
