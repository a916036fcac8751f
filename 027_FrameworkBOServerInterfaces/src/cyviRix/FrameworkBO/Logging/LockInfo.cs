namespace cyviRix.FrameworkBO.Logging
{
    public class LockInfo
    {
    }
}
