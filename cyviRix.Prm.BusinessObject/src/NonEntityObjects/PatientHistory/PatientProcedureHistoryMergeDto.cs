/*
 * Pairs a flag for whether adding a patient procedure needs a merge with one history Guid.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory
{
    public class PatientProcedureHistoryMergeDto
    {
        public bool IsMergeRequiredOnAddPatientProcedure { get; set; }
        public Guid PatientProcedureHistoryId { get; set; }
    }
}
