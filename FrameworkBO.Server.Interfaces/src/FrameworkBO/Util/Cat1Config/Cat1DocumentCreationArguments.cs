/*
 * Holds the inputs for one Cat1 document. The four-argument constructor sets only RuleMeasureUid
 * and Purpose. The care plan, CDA section, patient and visit uids stay Guid.Empty until they are
 * assigned.
 */
using System;

namespace FrameworkBO.Util.Cat1Config
{
    public class Cat1DocumentCreationArguments
    {
        public Cat1DocumentCreationArguments()
        {
        }

        public Cat1DocumentCreationArguments(Guid ruleMeasureUid, string purpose, bool arg3, bool arg4)
        {
            RuleMeasureUid = ruleMeasureUid;
            Purpose = purpose;
        }

        public Guid RuleMeasureUid { get; set; }
        public string Purpose { get; set; }

        public Guid CarePlanUid { get; set; }
        public Guid CdaSectionUid { get; set; }
        public Guid PatientUid { get; set; }
        public Guid VisitUid { get; set; }
    }
}
