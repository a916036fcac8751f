namespace AppService.Core.Models.FND.ActivitySinceLastVisit
{
    public interface IPersistentNoteService
    {
    }
}
