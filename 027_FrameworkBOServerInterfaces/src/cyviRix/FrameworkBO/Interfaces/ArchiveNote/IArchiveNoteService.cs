namespace cyviRix.FrameworkBO.Interfaces.ArchiveNote
{
    public interface IArchiveNoteService
    {
    }
}
