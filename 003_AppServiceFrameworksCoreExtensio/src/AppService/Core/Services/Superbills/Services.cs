namespace AppService.Core.Services.Superbills
{
    public interface IFinancialNoteProcessorAdapter
    {
    }
}
