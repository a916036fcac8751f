/*
 * Binds a DataRow and ObjectContext to ViewCDSPatientDrugAllergyBase and adds nothing else.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewCDSPatientDrugAllergy : ViewCDSPatientDrugAllergyBase {
		protected internal ViewCDSPatientDrugAllergy( DataRow aRow, ObjectContext aContext ) :
			base( aRow, aContext ) { }
	}
}
