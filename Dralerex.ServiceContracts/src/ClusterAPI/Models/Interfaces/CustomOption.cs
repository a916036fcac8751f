/*
 * One configurable option of a customer interface. It holds the option's name and type, an
 * optional parent option, and a selection in boolean, option-name, dropdown or free-text form. It
 * also holds four identifier definitions.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    /// <summary>
    /// CustomOption
    /// </summary>
    public class CustomOption
    {
        public int CustomerInterfaceID { get; set; }

        public CustomOptionName Name { get; set; }

        public CustomOptionType Type { get; set; }

        public CustomOptionName? ParentCustomOptionName { get; set; }

        /// <summary>
        /// Serializers that honour the ShouldSerialize naming pattern leave ParentCustomOptionName
        /// out when it is null, instead of writing an empty or nil element.
        /// </summary>
        public bool ShouldSerializeParentCustomOptionName() { return ParentCustomOptionName.HasValue; }

        public bool SelectedBooleanValue { get; set; }

        public CustomOptionName? SelectedCustomOptionName { get; set; }

        /// <summary>
        /// This skips SelectedCustomOptionName when no option is chosen.
        /// </summary>
        public bool ShouldSerializeSelectedCustomOptionName() { return SelectedCustomOptionName.HasValue; }

        public DropdownValue? SelectedDropdownValue { get; set; }

        /// <summary>
        /// This skips SelectedDropdownValue when it is null. SelectedBooleanValue and FreeTextValue
        /// have no such method.
        /// </summary>
        public bool ShouldSerializeSelectedDropdownValue() { return SelectedDropdownValue.HasValue; }

        public string FreeTextValue { get; set; }

        public IdentifierDefinition PIIdentifierDefinition { get; set; }

        public IdentifierDefinition A1IdentifierDefinition { get; set; }

        public IdentifierDefinition A2IdentifierDefinition { get; set; }

        public IdentifierDefinition A3IdentifierDefinition { get; set; }
    }
}
