/*
 * Wraps one row of the eRx download setting provider view as a context-bound entity with nothing
 * added.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxDownloadSetting_Provider : VieweRxDownloadSetting_ProviderBase
	{
		protected internal VieweRxDownloadSetting_Provider(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
