using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RelCalendarCalendarTemplateHead : RelCalendarCalendarTemplateHeadBase
	{
		protected internal RelCalendarCalendarTemplateHead(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
