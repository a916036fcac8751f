namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IRxParseDirectionService
    {
    }
}
