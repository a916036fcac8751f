/*
 * Has no members, so an instance holds no update data.
 */
namespace cyviRix.FrameworkBO.DravaTo.Models
{
    public class SocialHistoryUpdateDto
    {
    }
}
