namespace cyviRix.FrameworkBO.Util
{
    // Surescripts addresses of the NCPDP SCRIPT envelopes ("mailto:<id>.<qualifier>@surescripts.com") and NCPDP ids.
    public partial class formatting
    {
        /// <summary>Splits a mailto address into the id and its qualifier (e.g. "spi", "ncpdp", "dp"); false, with both empty, when it is no such address.</summary>
        public bool MailToTryParse(string address, out string id, out string qualifier)
        {
            id = string.Empty;
            qualifier = string.Empty;
            string value = (address ?? string.Empty).Trim();
            if (value.StartsWith("mailto:", System.StringComparison.OrdinalIgnoreCase))
                value = value.Substring("mailto:".Length);
            int at = value.IndexOf('@');
            if (at <= 0)
                return false;
            string local = value.Substring(0, at);
            int dot = local.LastIndexOf('.');
            if (dot <= 0 || dot == local.Length - 1)
                return false;
            id = local.Substring(0, dot);
            qualifier = local.Substring(dot + 1);
            return true;
        }

        /// <summary>Left-pads an NCPDP pharmacy id to its 7 digits.</summary>
        public string formatNCPDPID(string ncpdpID)
        {
            return ncpdpID.Length < 7 ? ncpdpID.PadLeft(7, '0') : ncpdpID;
        }
    }
}
