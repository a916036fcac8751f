using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Business object for a facility portal patient search row. It is created by its factory from
	/// a data row.
	/// </summary>
	public class FindFacilityPortalPatient : FindFacilityPortalPatientBase {
		/// <summary>
		/// This constructor should ONLY be called by the factory.
		/// Use FindFacilityPortalPatientFactory.CreateObject() to create a new object.
		/// </summary>
		protected internal FindFacilityPortalPatient(DataRow aRow,
			ObjectContext aContext) :
			base(aRow,
				aContext) { }
	} // Class
}
