/*
 * Region list entity whose constructor simply calls the base.
 */
namespace cyviRix.Prm.BusinessObject {
    public class GarvivexListFPLRegion : GarvivexListFPLRegionBase {
        protected internal GarvivexListFPLRegion( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext ) : base( aRow, aContext ) {
        }
    }
}
