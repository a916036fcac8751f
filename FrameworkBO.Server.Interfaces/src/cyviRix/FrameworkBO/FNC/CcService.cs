using AppService.Core.Models.FNC;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.FNC
{
    /// <summary>Chief complaints (of a visit or of the patient's CPP) as the note's business object adds them.</summary>
    public class CcService : ICcService
    {
        public PrmCC ConvertToPrmCC(VisitCC visitCC, ObjectContextCache readOnlyContext)
        {
            return new PrmCC
            {
                RelCCSystemSymptomUid = visitCC.RelCCSystemSymptomUid,
                CCSystemUid = visitCC.CCSystemUid,
                CCSystemName = visitCC.CCSystemName,
                CCSymptomUid = visitCC.CCSymptomUid,
                CCSymptomName = visitCC.CCSymptomName,
                Preposition = visitCC.Preposition,
                Notes = visitCC.Notes
            };
        }

        /// <summary>The CPP row names no system-symptom relation: it is looked up in the read-only lists.</summary>
        public PrmCC ConvertToPrmCC(CppCC cppCC, ObjectContextCache readOnlyContext)
        {
            RelCCSystemSymptom relation = new RelCCSystemSymptomFactory(readOnlyContext)
                .FindFirst("CCSystemUid = {0} AND CCSymptomUid = {1}", cppCC.CCSystemUid, cppCC.CCSymptomUid);
            return new PrmCC
            {
                RelCCSystemSymptomUid = relation?.RelCCSystemSymptomUid ?? System.Guid.Empty,
                CCSystemUid = cppCC.CCSystemUid,
                CCSystemName = cppCC.CCSystemName,
                CCSymptomUid = cppCC.CCSymptomUid,
                CCSymptomName = cppCC.CCSymptomName,
                Preposition = cppCC.Preposition
            };
        }
    }
}
