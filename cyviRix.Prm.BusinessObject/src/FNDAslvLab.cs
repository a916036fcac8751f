using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Business object for an FNDAslvLab row. Only the factory should construct it.
	/// </summary>
	public class FNDAslvLab : FNDAslvLabBase {
		/// <summary>
		/// This constructor should ONLY be called by the factory.
		/// Use FNDAslvLabFactory.CreateObject() to create a new object.
		/// </summary>
		protected internal FNDAslvLab(DataRow aRow,
		ObjectContext aContext) :
			base(aRow,
				aContext) { }
	} // class
}
