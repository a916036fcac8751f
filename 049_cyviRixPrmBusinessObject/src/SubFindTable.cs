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
	/// Row-backed lookup table entity; all fields are inherited from SubFindTableBase.
	/// </summary>
	public class SubFindTable : SubFindTableBase {

		/// <summary>
		/// Each instance wraps one DataRow owned by the given ObjectContext; outside code cannot
		/// call this constructor.
		/// </summary>
		protected internal SubFindTable (DataRow aRow, ObjectContext aContext) : base (aRow, aContext) {
		}
	}
}
