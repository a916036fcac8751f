namespace cyviRix.FrameworkBO.Interfaces.Util
{
    public interface IEpaCommonServiceBase
    {
    }
}
