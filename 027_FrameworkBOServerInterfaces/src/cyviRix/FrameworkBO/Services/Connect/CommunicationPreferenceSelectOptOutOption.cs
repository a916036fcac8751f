namespace cyviRix.FrameworkBO.Services.Connect
{
    public class CommunicationPreferenceSelectOptOutOption
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
