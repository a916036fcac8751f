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
	/// Row-backed entity for one lookup table item; fields come from SubFindTableItemBase.
	/// </summary>
	public class SubFindTableItem : SubFindTableItemBase {

		/// <summary>
		/// Bound to a single DataRow in an ObjectContext; the constructor is reachable only within
		/// this assembly or subclasses.
		/// </summary>
		protected internal SubFindTableItem (DataRow aRow, ObjectContext aContext) : base (aRow, aContext) {
		}
	}
}
