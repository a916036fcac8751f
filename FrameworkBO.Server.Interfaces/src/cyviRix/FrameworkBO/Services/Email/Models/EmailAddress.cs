namespace cyviRix.FrameworkBO.Services.Email.Models
{
    /// <summary>
    /// An address with an optional display name.
    /// </summary>
    public class EmailAddress
    {
        public EmailAddress(string email, string name)
        {
            Email = email;
            Name = name;
        }

        public string Email { get; set; }
        public string Name { get; set; }
    }
}
