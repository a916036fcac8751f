/*
 * Fetches a patient education monograph as text by running NDD_LoadPatientEducationMonograph,
 * passing the medication identifiers and returnStyle through unchanged.
 */
using Neo.Core;
using Neo.Database;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening
{
    public class NDD_EducationMonograph
    {
        public static string GetEducationMonograph(ObjectContext objectContext, int MEDID, int GCN_SEQNO, int returnStyle)
        {
            DbObjectContextCommand command = new DbObjectContextCommand("NDD_LoadPatientEducationMonograph");
            command.AddParameter("@MEDID", MEDID);
            command.AddParameter("@GCN_SEQNO", GCN_SEQNO);
            command.AddParameter("@returnStyle", returnStyle);

            // The as cast turns any non-string result, such as DBNull, into null; null and empty
            // both end up as string.Empty, so callers never receive null.
            string educationMonograph = objectContext.ExecuteScalar(command) as string;

            if (!string.IsNullOrEmpty(educationMonograph))
            {
                return educationMonograph;
            }

            return string.Empty;
        }
    }
}
