/*
 * Entity for an insurance-group list row; it only passes its DataRow and ObjectContext to
 * ListInsuranceGroupBase.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;

    public class ListInsuranceGroup : ListInsuranceGroupBase
    {
        protected internal ListInsuranceGroup(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext)
        {
        }
    }
}
