/*
 * A user is a person with a username and an active flag.
 */
namespace Dralerex.ServiceContracts.PublicAPI.Administrative
{
    public class User : Person
    {
        public string Username { get; set; }
        public bool IsActive { get; set; }
    }
}
