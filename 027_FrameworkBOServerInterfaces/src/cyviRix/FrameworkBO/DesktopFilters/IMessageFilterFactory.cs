namespace cyviRix.FrameworkBO.DesktopFilters
{
    public interface IMessageFilterFactory
    {
    }
}
