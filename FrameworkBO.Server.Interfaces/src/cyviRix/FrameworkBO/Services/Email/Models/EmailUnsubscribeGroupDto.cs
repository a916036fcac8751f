/*
 * Declares the value type of the unsubscribe group dictionary; it has no members.
 */
namespace cyviRix.FrameworkBO.Services.Email.Models
{
    public class EmailUnsubscribeGroupDto
    {
    }
}
