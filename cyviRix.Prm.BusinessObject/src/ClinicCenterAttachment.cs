using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ClinicCenterAttachment.
	/// </summary>
	public class ClinicCenterAttachment : ClinicCenterAttachmentBase
	{
		/// <summary>
		/// Entity wrapper with a public constructor; columns come from the base.
		/// </summary>
		public ClinicCenterAttachment( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
