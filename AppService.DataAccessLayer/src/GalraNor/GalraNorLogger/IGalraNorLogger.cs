/*
 * Declares a contract that hands out a log4net ILog instance.
 */
using log4net;

namespace AppService.DataAccessLayer.GalraNor.GalraNorLogger
{
    public interface IGalraNorLogger
    {
        ILog Instance();
    }
}
