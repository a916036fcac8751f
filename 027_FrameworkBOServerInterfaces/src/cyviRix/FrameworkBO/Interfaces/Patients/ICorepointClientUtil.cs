using cyviRix.Framework.Context;

namespace cyviRix.FrameworkBO.Interfaces.Patients
{
    public interface ICorepointClientUtil
    {
        string SendSyncCorepointMessage(PRMServerContext serverContext, string arg2, string arg3);
    }
}
