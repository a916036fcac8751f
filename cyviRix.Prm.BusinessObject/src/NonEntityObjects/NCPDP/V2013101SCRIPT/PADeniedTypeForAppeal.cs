/*
 * A denial outcome for an appeal: like PADeniedType but without PAProcessor, plus the appeal's own
 * case ID.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PADeniedTypeForAppeal
    {
        public string PACaseID { get; set; }
        public PAAppeal Appeal { get; set; }
        public string PANote { get; set; }
        public string AppealCaseID { get; set; }
    }
}
