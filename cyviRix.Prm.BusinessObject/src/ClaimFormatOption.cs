/*
 * Counts as complete only when the base check passes and either a value type uid is set or
 * FixedValue is non-null and non-empty.
 */
namespace cyviRix.Prm.BusinessObject {
    public class ClaimFormatOption : ClaimFormatOptionBase {
        protected internal ClaimFormatOption( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext ) : base( aRow, aContext ) {
        }

        public override bool IsComplete {
            get {
                return base.IsComplete && (!IsDBNullValue("ClaimFormatValueTypeUid") || !IsDBNullValue("FixedValue") && FixedValue != "");
            }
        }
    }
}
