/*
 * Financial class entity with nothing beyond a base-forwarding constructor.
 */
namespace cyviRix.Prm.BusinessObject {
    public class GarvivexListFinancialClass : GarvivexListFinancialClassBase {
        protected internal GarvivexListFinancialClass( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext ) : base( aRow, aContext ) {
        }
    }
}
