/*
 * Carrier view entity with nothing beyond a base-forwarding constructor.
 */
namespace cyviRix.Prm.BusinessObject {
    public class GarvivexViewSFInsuranceCarrier : GarvivexViewSFInsuranceCarrierBase {
        protected internal GarvivexViewSFInsuranceCarrier( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext ) : base( aRow, aContext ) {
        }
    }
}
