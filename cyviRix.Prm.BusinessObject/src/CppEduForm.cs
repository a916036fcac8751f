using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CppEduForm.
	/// </summary>
	public class CppEduForm : CppEduFormBase
	{
		/// <summary>
		/// Entity wrapper; columns come from the base.
		/// </summary>
		protected internal CppEduForm( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
