/*
 * Hold one user setting as string Path, Attribute and Value.
 */
namespace AppService.Core.Models.FND.UserSetting
{
    public partial class UserSettingDto
    {
        public string Attribute { get; set; }
        public string Path { get; set; }
        public string Value { get; set; }
    }
}
