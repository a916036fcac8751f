/*
 * Declares named settings with typed defaults. Each OtherSettingDefinition pairs a setting's name
 * with its default value, and OtherSettings exposes two boolean settings that both default to
 * false.
 */
namespace cyviRix.Prm.BusinessObject
{
    public struct OtherSettingDefinition<T>
    {
        public OtherSettingDefinition(string name, T defaultValue)
        {
            Name = name;
            DefaultValue = defaultValue;
        }

        public string Name { get; }

        public T DefaultValue { get;  }
    }

    public class OtherSettings
    {
        public static readonly OtherSettingDefinition<bool> AllowImperialUnitsInPrescription =
            new OtherSettingDefinition<bool>("AllowImperialUnitsInPrescription", false);

        public static readonly OtherSettingDefinition<bool> HCCCategoryValue =
            new OtherSettingDefinition<bool>("HCCCategoryValue", false);
    }
}
