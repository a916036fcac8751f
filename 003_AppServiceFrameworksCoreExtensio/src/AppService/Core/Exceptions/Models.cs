namespace AppService.Core.Exceptions
{
    public partial class SessionData
    {
    }
}
