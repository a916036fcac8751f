/*
 * Diagnosis helpers: ConvertToDto maps a VisitDiagnosis to a DxDto. GetLifeLongDiagnoses yields
 * DxDtos for a patient as of a visit date, and IsDiagnosisTerminated tests an IDiagnosis.
 */
using System.Collections.Generic;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IDiagnosisService
    {
        DxDto ConvertToDto(VisitDiagnosis egVD);
        IEnumerable<DxDto> GetLifeLongDiagnoses(Patient patient, NeoDate visitDate);
        bool IsDiagnosisTerminated(Neo.Core.ObjectContext objectContext, IDiagnosis dx);
    }
}
