/*
 * Passes a data row and its object context to the base class, adding nothing.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class UserPatientCenter : UserPatientCenterBase
    {
        protected internal UserPatientCenter(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
