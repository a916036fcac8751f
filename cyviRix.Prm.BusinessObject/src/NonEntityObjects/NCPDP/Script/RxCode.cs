/*
 * Generic coded value with qualifier, modifier, unit and text, used for allergy reactions and
 * severities, species, substance-use codes and organization operating status.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxCode
    {
        public string Code { get; set; }
        public string UnitOfMeasure { get; set; }
        public string Qualifier { get; set; }
        public string Modifier { get; set; }
        public string Text { get; set; }
        public string Description { get; set; }
        public string Value { get; set; }
        public string[][] Extension { get; set; }
    }
}
