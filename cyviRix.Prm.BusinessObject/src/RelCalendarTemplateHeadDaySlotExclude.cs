/*
 * Adds no members; its constructor forwards the row and context to the base, callable from this
 * assembly or subclasses.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RelCalendarTemplateHeadDaySlotExclude : RelCalendarTemplateHeadDaySlotExcludeBase
	{
		protected internal RelCalendarTemplateHeadDaySlotExclude(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
