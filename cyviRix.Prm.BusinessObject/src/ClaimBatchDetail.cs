/*
 * Passes its row and context to the base class through a public constructor.
 */
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    public class ClaimBatchDetail : ClaimBatchDetailBase {
        public ClaimBatchDetail( System.Data.DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {
        }
    }
}
