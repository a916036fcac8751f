namespace AppService.Core.Services.Superbills
{
    public partial interface IFinancialNoteProcessorAdapter
    {
    }
}
