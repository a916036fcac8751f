/*
 * Adds DataContext and DataSource, typed by enums nested in ListMacroBase, to MacroDefinitionDto.
 */
namespace AppService.Core.Models.Macros
{
    public partial class MacroDefinitionDto
    {
        public global::cyviRix.Prm.BusinessObject.ListMacroBase.DataContexts DataContext { get; set; }
        public global::cyviRix.Prm.BusinessObject.ListMacroBase.DataSources DataSource { get; set; }
    }
}
