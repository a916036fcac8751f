using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CppMedication.
	/// </summary>
	public class CppMedication : CppMedicationBase
	{
		/// <summary>
		/// Entity wrapper with a public constructor; columns from base.
		/// </summary>
		public CppMedication( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}
	}
}
