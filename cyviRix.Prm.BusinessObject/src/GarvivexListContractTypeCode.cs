/*
 * Contract type code entity with a constructor and no other members.
 */
namespace cyviRix.Prm.BusinessObject {
    public class GarvivexListContractTypeCode : GarvivexListContractTypeCodeBase {
        protected internal GarvivexListContractTypeCode( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext ) : base( aRow, aContext ) {
        }
    }
}
