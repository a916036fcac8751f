/*
 * Code and Text are typed object, so readers must check their runtime types; Extension is typed.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class SNOMEDCode
    {
        public object Code { get; set; }
        public Extension Extension { get; set; }
        public object Text { get; set; }
    }
}
