/*
 * Empty subclass of SubFindTableBase; only this assembly or derived classes can construct it.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	public class SubFindTable : SubFindTableBase {

		protected internal SubFindTable (DataRow aRow, ObjectContext aContext) : base (aRow, aContext) {
		}
	}
}
