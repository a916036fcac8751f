/*
 * Declares a contract that returns a log4net ILog for logging.
 */
using log4net;

namespace AppService.DataAccessLayer.HL7.HL7ApiLogger
{
    public interface IHL7ApiLogger
    {
        ILog Instance();
    }
}
