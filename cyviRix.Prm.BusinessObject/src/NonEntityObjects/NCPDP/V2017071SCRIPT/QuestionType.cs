/*
 * Holds one answer format in Item, and its runtime type picks the element name: DateTypeFlag as
 * Date, FreeTextTypeBasic as FreeText, NumericTypeBasic as Numeric and PASelectType as Select.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class QuestionType
    {
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(DateTypeFlag))]
        [System.Xml.Serialization.XmlElementAttribute("FreeText", typeof(FreeTextTypeBasic))]
        [System.Xml.Serialization.XmlElementAttribute("Numeric", typeof(NumericTypeBasic))]
        [System.Xml.Serialization.XmlElementAttribute("Select", typeof(PASelectType))]
        public object Item { get; set; }
    }
}
