namespace AppService.Core.Models.Users.Settings
{
    public enum GeneralUidObject
    {
        Uid
    }
}
