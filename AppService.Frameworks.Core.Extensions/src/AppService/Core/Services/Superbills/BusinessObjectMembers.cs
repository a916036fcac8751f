/*
 * Extends the partial IFinancialNoteProcessorAdapter with CreateSuperbill, which takes a financial
 * note and an ObjectContext and returns a CommandResult<Guid>.
 */
namespace AppService.Core.Services.Superbills
{
    public partial interface IFinancialNoteProcessorAdapter
    {
        global::AppService.Frameworks.Validation.CommandResult<global::System.Guid> CreateSuperbill(global::cyviRix.Prm.BusinessObject.Interfaces.IFinancialNote note, global::Neo.Core.ObjectContext objectContext);
    }
}
