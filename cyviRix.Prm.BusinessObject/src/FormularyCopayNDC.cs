using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Summary description for FormularyCopayNDC.
	/// </summary>
	public class FormularyCopayNDC : FormularyCopayNDCBase {
		/// <summary>
		/// Instances are created only by the factory.
		/// </summary>
		protected internal FormularyCopayNDC(DataRow aRow, ObjectContext aContext) : base(aRow,
			aContext) { }
	}
}
