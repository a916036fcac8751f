namespace FrameworkBO.D1_PESService
{
    /// <summary>A rule row of the Diagnosis One patient evaluation service's rule table.</summary>
    public class d1_public_ruleD1_public_ruleRow
    {
        public string NAME { get; set; }
        public string CODE { get; set; }
        public string ID { get; set; }
        public string DESCRIPTION { get; set; }
        public string GUIDELINE { get; set; }
        public string RULEFIRSTVERSIONID { get; set; }
        public string SEVERITY { get; set; }
        public string VERSIONNUMBER { get; set; }
    }
}
