/*
 * Wraps a named property of an entity object, passing both to its base.
 */
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	public class MedicationConsentData : MedicationConsentDataBase
	{
        public MedicationConsentData(IEntityObject eo, string propName) : base(eo, propName)
        {
		}
	}
}
