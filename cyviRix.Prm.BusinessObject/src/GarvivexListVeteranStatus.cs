/*
 * List entity that defers all behavior to its base.
 */
namespace cyviRix.Prm.BusinessObject {
    public class GarvivexListVeteranStatus : GarvivexListVeteranStatusBase {
        protected internal GarvivexListVeteranStatus( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext ) : base( aRow, aContext ) {
        }
    }
}
