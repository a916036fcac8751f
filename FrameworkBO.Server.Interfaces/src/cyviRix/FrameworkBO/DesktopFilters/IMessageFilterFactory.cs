/*
 * A contract with one method, Create, which yields a cyviRix.FrameworkBO.Util MessageFilter.
 */
namespace cyviRix.FrameworkBO.DesktopFilters
{
    public interface IMessageFilterFactory
    {
        cyviRix.FrameworkBO.Util.MessageFilter Create();
    }
}
