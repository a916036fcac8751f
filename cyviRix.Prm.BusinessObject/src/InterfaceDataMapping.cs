/*
 * Business object for an interface data mapping row that adds no members to its base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class InterfaceDataMapping : InterfaceDataMappingBase
    {
        protected internal InterfaceDataMapping(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
        { 
        }
    }
}
