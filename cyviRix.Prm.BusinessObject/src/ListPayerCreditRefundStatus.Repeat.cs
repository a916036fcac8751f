/*
 * Concrete entity type for the refund status table; its constructor hands the data row and context
 * straight to the base class.
 */
using Neo.Core;
namespace cyviRix.Prm.BusinessObject {
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public partial class ListPayerCreditRefundStatus : ListPayerCreditRefundStatusBase {
        public ListPayerCreditRefundStatus(global::System.Data.DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
        }
    }
}
