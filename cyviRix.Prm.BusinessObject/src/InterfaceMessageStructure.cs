/*
 * Business object for an interface message structure row that adds no members to its base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class InterfaceMessageStructure : InterfaceMessageStructureBase
    {
        protected internal InterfaceMessageStructure(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
        { 
        }
    }
}
