using System;
using Neo.Core;
using System.Data;


namespace cyviRix.Prm.BusinessObject
{
    public class FDB_Version : FDB_VersionBase
    {
        protected internal FDB_Version(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }

        public NeoDate IssueDate
        {
            get
            {
                DateTime issueDate;
                string strDate = issuedate;
                // Inserting at index 6 before index 4 keeps both positions valid, so YYYYMMDD
                // becomes YYYY/MM/DD; Insert throws if the text has fewer than six characters.
                strDate = strDate.Insert(6, "/");
                strDate = strDate.Insert(4, "/");
                if (DateTime.TryParse(strDate, out issueDate))
                {
                    return new NeoDate(issueDate);
                }
                else
                {
                    // Unparseable text yields default(NeoDate) instead of throwing.
                    return default(NeoDate);
                }
            }
        }
        public string GetFormattedVersionInformation
        {
            get
            {
                return "First DataBank monthly production data issued " + IssueDate.ToString("MM/dd/yyyy") + ".";
            }
        }
        public string FDB_Copyright
        {
            get
            {
                return "Copyright " + IssueDate.Year.ToString() + " First DataBank, Inc.";
            }
        }
    }
}
