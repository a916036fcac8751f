namespace cyviRix.FrameworkBO.Services.Connect
{
    public class PersonForConnect
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
