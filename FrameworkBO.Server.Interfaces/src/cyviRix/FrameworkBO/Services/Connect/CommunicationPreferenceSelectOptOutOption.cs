namespace cyviRix.FrameworkBO.Services.Connect
{
    /// <summary>An entry of the communication preference lists: an address or number of the person, or the opt-out entry.</summary>
    public class CommunicationPreferenceSelectOptOutOption
    {
        /// <summary>The opt-out entry: no address.</summary>
        public CommunicationPreferenceSelectOptOutOption()
        {
            Name = "<opt-out>";
            Value = string.Empty;
        }

        public CommunicationPreferenceSelectOptOutOption(EmailForConnect email)
        {
            Name = email.Name;
            Value = email.Address;
        }

        public CommunicationPreferenceSelectOptOutOption(PhoneForConnect phone)
        {
            Name = phone.Name;
            Value = phone.Number;
        }

        public string Name { get; set; }
        public string Value { get; set; }

        /// <summary>The text shown in the list.</summary>
        public string Display
        {
            get { return string.IsNullOrEmpty(Value) ? Name : Name + ": " + Value; }
        }
    }
}
