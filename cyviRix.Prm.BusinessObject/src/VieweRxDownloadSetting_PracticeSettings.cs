/*
 * Wraps one row of the eRx download setting practice settings view as a context-bound entity with
 * nothing added.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxDownloadSetting_PracticeSettings : VieweRxDownloadSetting_PracticeSettingsBase
	{
		protected internal VieweRxDownloadSetting_PracticeSettings(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
