/*
 * The open outcome for an appeal, which adds the appeal's case ID.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public class PAOpenTypeResponseForAppeal : PAOpenTypeResponse
    {
        public string AppealCaseID { get; set; }
    }
}
