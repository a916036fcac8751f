  /*
   * Holds the editable values of one annual credit card consent. The consent ID starts at -1, and
   * every text field, including the month, year and day count, starts as an empty string rather
   * than null.
   */
  namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard
{
    public class AnnualConsentEditor
    {
        public int ConsentID { get; set; } = -1;
        public string ExpMonth { get; set; } = string.Empty;
        public string ExpYear { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string NumDays { get; set; } = string.Empty;
        public string ZipCode { get; set; } = string.Empty;
        public decimal LimitLifeTime { get; set; }
        public string ServiceDescription { get; set; } = string.Empty;

        public AnnualConsentEditor() { }
    }
}
