using Neo.Core;
using System.Data;
using System.Windows.Forms;

/**
 * <summary>
 * This is where you can put code that will override code of the same name
 * in the generated base class in order to customise the behaviour of your
 * data objects. Don't edit the base class directly, as any changes will
 * be overwritten when the framework is next run.
 * </summary>
*/
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Most-used link that exposes the shared most-used interface.
    /// </summary>
    public class RelFindTableMFU : RelFindTableMFUBase, cyviRix.Prm.BusinessObject.Interfaces.IRelFindTableMostUsed
    {
        protected internal RelFindTableMFU(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { }         
    }
}
