/*
 * Holds one user's account, first and last name, email and domain as plain strings, with no
 * validation of any of them.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    public class UserType
    {
        public string Account { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Domain { get; set; }
    }
}
