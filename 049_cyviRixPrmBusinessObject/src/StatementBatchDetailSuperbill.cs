using System.Data;
using Neo.ApplicationFramework.BusinessObject;
using Neo.ApplicationFramework.BusinessObject.Queries;
using Neo.ApplicationFramework.Common;
using Neo.ApplicationFramework.Generated.BusinessObject;
using Neo.ApplicationFramework.Generated.MetaData;
using Neo.Core;
using Neo.Core.Collection;
using Neo.Core.Generator;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Row-backed entity whose fields all come from StatementBatchDetailSuperbillBase; this
	/// subclass adds nothing yet.
	/// </summary>
	public class StatementBatchDetailSuperbill : StatementBatchDetailSuperbillBase {

		/// <summary>
		/// Instances exist only for a row within an ObjectContext, so callers outside the assembly
		/// cannot construct one directly.
		/// </summary>
		protected internal StatementBatchDetailSuperbill (DataRow aRow, ObjectContext aContext) : base (aRow, aContext) {
		}
	}
}
