using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IMobileUtil
    {
        string GetClientId(ObjectContext objectContext);
    }
}
