using System;
using AppService.Core.Models.FNC;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.FNC
{
    /// <summary>HPI findings (of a visit or of the patient's CPP) as the note's business object adds them.</summary>
    public class HpiService : IHpiService
    {
        public PrmHpi ConvertToPrmHpi(CppHpi cppHpi, Guid ccSystemUid, ObjectContextCache readOnlyContext)
        {
            return new PrmHpi
            {
                CCSystemUid = ccSystemUid,
                CCSymptomUid = cppHpi.CCSymptomUid,
                CCSymptomName = cppHpi.CCSymptomName,
                HpiCategoryUid = cppHpi.HpiCategoryUid,
                HpiCategoryName = cppHpi.HpiCategoryName,
                HpiUid = cppHpi.HpiUid,
                HpiName = cppHpi.HpiName,
                Denies = cppHpi.Denies
            };
        }

        /// <summary>The CC system is the one the read-only lists relate the symptom to (none when they relate it to none).</summary>
        public PrmHpi ConvertToPrmHpi(CppHpi cppHpi, ObjectContextCache readOnlyContext)
        {
            RelCCSystemSymptom relation = new RelCCSystemSymptomFactory(readOnlyContext).FindFirst("CCSymptomUid = {0}", cppHpi.CCSymptomUid);
            return ConvertToPrmHpi(cppHpi, relation?.CCSystemUid ?? Guid.Empty, readOnlyContext);
        }

        public PrmHpi ConvertToPrmHpi(VisitHpi visitHpi, ObjectContextCache readOnlyContext)
        {
            return new PrmHpi
            {
                CCSystemUid = visitHpi.CCSystemUid,
                CCSymptomUid = visitHpi.CCSymptomUid,
                CCSymptomName = visitHpi.CCSymptomName,
                HpiCategoryUid = visitHpi.HpiCategoryUid,
                HpiCategoryName = visitHpi.HpiCategoryName,
                HpiUid = visitHpi.HpiUid,
                HpiName = visitHpi.HpiName,
                Denies = visitHpi.Denies,
                Notes = visitHpi.Notes
            };
        }
    }
}
