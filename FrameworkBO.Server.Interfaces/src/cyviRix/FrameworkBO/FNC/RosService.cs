/*
 * Maps a review-of-systems entry, from the patient's CPP or from a visit, to a PrmRos by looking
 * up the relation row for its system and symptom uids in the read-only context. The CPP overload
 * drops an entry whose pair is missing or inactive. The visit overload returns a PrmRos on every
 * call and also carries the visit entry's notes.
 */
using System;
using AppService.Core.Models.FNC;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.FNC
{
    /// <summary>Review-of-systems findings (of a visit or of the patient's CPP) as the note's business object adds them.</summary>
    public class RosService : IRosService
    {
        /// <summary>Null when the read-only lists no longer hold the system and symptom as an active pair.</summary>
        public PrmRos ConvertToPrmRos(CppRos cppRos, ObjectContextCache readOnlyContext)
        {
            // The lookup comes first because the CPP result depends on it: a null relation and an
            // inactive one both end in null, before any PrmRos is built.
            RelRosSystemSymptom relation = FindRelation(cppRos.RosSystemUid, cppRos.RosSymptomUid, readOnlyContext);
            if (relation == null || relation.Inactive)
                return null;
            return new PrmRos
            {
                RelRosSystemSymptomUid = relation.RelRosSystemSymptomUid,
                RosSystemUid = cppRos.RosSystemUid,
                RosSystemName = cppRos.RosSystemName,
                RosSymptomUid = cppRos.RosSymptomUid,
                RosSymptomName = cppRos.RosSymptomName,
                AllNormalFlag = cppRos.AllNormalFlag,
                DefaultDeny = cppRos.DenyFlag
            };
        }

        /// <summary>
        /// Unlike the CPP overload, this one never returns null and does not check Inactive. A
        /// missing relation only leaves RelRosSystemSymptomUid as Guid.Empty, and an inactive pair
        /// still gives its uid.
        /// </summary>
        public PrmRos ConvertToPrmRos(VisitRos visitRos, ObjectContextCache readOnlyContext)
        {
            RelRosSystemSymptom relation = FindRelation(visitRos.RosSystemUid, visitRos.RosSymptomUid, readOnlyContext);
            return new PrmRos
            {
                RelRosSystemSymptomUid = relation?.RelRosSystemSymptomUid ?? Guid.Empty,
                RosSystemUid = visitRos.RosSystemUid,
                RosSystemName = visitRos.RosSystemName,
                RosSymptomUid = visitRos.RosSymptomUid,
                RosSymptomName = visitRos.RosSymptomName,
                AllNormalFlag = visitRos.AllNormalFlag,
                DefaultDeny = visitRos.DenyFlag,
                Notes = visitRos.Notes
            };
        }

        /// <summary>
        /// Both uids must match. When several rows match, only the one FindFirst returns is used.
        /// Each call builds a new factory on the given context.
        /// </summary>
        private static RelRosSystemSymptom FindRelation(Guid rosSystemUid, Guid rosSymptomUid, ObjectContextCache readOnlyContext)
        {
            return new RelRosSystemSymptomFactory(readOnlyContext).FindFirst("RosSystemUid = {0} AND RosSymptomUid = {1}", rosSystemUid, rosSymptomUid);
        }
    }
}
