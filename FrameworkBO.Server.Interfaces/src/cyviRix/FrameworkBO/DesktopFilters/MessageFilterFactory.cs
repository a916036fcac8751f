/*
 * Implements IMessageFilterFactory, and each Create call returns a newly constructed default
 * MessageFilter.
 */
using cyviRix.FrameworkBO.Util;

namespace cyviRix.FrameworkBO.DesktopFilters
{
    public class MessageFilterFactory : IMessageFilterFactory
    {
        public MessageFilter Create()
        {
            return new MessageFilter();
        }
    }
}
