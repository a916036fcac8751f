/*
 * Entity for disclaimer text lines, with a static helper that assembles the full disclaimer for
 * one category by querying its matching lines through a factory and joining them in sequence
 * order.
 */
using System;
using Neo.Core;
using System.Data;


namespace cyviRix.Prm.BusinessObject
{
    public class FDB_Disclaimer : FDB_DisclaimerBase
    {
        protected internal FDB_Disclaimer(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }

        public static string GetDisclaimerText(string categoryCode, ObjectContext objectContext)
        {
            string disclaimerText = string.Empty;
            FDB_DisclaimerFactory factory = new FDB_DisclaimerFactory(objectContext);
            // Only the fixed language id and version code match; lines are concatenated with no
            // separator, and an empty string comes back when none match.
            IEntityObjectList<FDB_Disclaimer> disclaimers
                = factory.Find("languageid = {0} and categorycode = {1} and versioncode = {2}",
                1, categoryCode, "FDB-P");
            ((IEntityObjectList)disclaimers).Sort("sequencenumber", SortDirection.Ascending);
            foreach (FDB_Disclaimer disclaimer in disclaimers)
            {
                disclaimerText += disclaimer.linetext;
            }
            return disclaimerText;
        }
    }
}
