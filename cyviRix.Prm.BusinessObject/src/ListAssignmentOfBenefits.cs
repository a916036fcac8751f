using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// this is the business object of the assignment of benefits list table which are used
    /// for assignment of benefits check box
    /// </summary>
    public class ListAssignmentOfBenefits : ListAssignmentOfBenefitsBase
    {
        /// <summary>
        /// Assignment of benefits list row. This constructor is public.
        /// </summary>
        public ListAssignmentOfBenefits(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
        {
        }
    }
}
