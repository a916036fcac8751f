/*
 * Reads and writes clearinghouse plug-in settings by name. A lookup returns the first setting
 * whose Name matches, and an update changes that setting or creates a new one. RetrieveValue is
 * the read path that TransmissionSettingsUtility uses.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    using Neo.Core;
    using cyviRix.Prm.BusinessObject;

    static class TransmissionPlugInSettings
    {
        public static string RetrieveValue(ListClaimClearingHouse house, string name)
        {
            IEntityObjectList<PlugInSettings> list = house.PlugInSettingsClaimClearingHouse.Find("Name", name);
            // If several settings share a name, only the first match counts; when none match,
            // callers get an empty string rather than null.
            return (list.Count > 0) ? list[0].Value : string.Empty;
        }
        public static void UpdateValue(ListClaimClearingHouse house, ObjectContext objectContext, string name, string value)
        {
            PlugInSettings setting = null;
            IEntityObjectList<PlugInSettings> list = house.PlugInSettingsClaimClearingHouse.Find("Name", name);
            // With no match, a new setting is created in the given object context and linked to
            // this clearinghouse, so later lookups on the same house can find it.
            if (list.Count == 0)
            {
                setting = new PlugInSettingsFactory(objectContext).CreateObject();
                setting.Name = name;
                setting.ClaimClearingHouse = house;
            }
            else
            {
                setting = list[0];
            }
            // Both branches end here, so the value is written whether the setting already existed
            // or was just created.
            setting.Value = value;
        }
    }
}
