namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// One contact method the person has filled in (phone or e-mail), as a preferred contact method choice.
    /// </summary>
    public class PreferredContactMethodParameter
    {
        public string ContactMethodUid;
        public string ExternalId;
        public string Name;
        public string Notes;
        public string Inactive;
    }
}
