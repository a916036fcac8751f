/*
 * Wraps a PlugInSettings row, with all behavior inherited from PlugInSettingsBase.
 */
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	public class PlugInSettings : PlugInSettingsBase {
		protected internal PlugInSettings(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
		}
	}
}
