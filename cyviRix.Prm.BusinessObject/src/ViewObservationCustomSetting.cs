/*
 * Concrete entity whose only member is a constructor passing the row and context to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewObservationCustomSetting : ViewObservationCustomSettingBase
	{
		protected internal ViewObservationCustomSetting(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
