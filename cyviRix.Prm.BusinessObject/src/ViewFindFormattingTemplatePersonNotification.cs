using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Search-result row type for template person notifications; all columns come from the base
	/// class.
	/// </summary>
	public class ViewFindFormattingTemplatePersonNotification: ViewFindFormattingTemplatePersonNotificationBase
	{
		protected internal ViewFindFormattingTemplatePersonNotification(System.Data.DataRow aRow, ObjectContext aContext) : 
			base(aRow, aContext)
		{
		}
	}
}
