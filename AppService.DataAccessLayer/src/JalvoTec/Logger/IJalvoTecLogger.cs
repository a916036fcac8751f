/*
 * Declares a contract exposing a log4net ILog through Instance().
 */
using log4net;

namespace AppService.DataAccessLayer.JalvoTec.Logger
{
    public interface IJalvoTecLogger
    {
        ILog Instance();
    }
}
