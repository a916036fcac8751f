/*
 * Holds one free-text flag, and XmlInclude lets an AnswerForTextType instance be serialized where
 * this type is declared.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnswerForTextType))]
    public class FreeTextTypeBasic
    {
        /// <summary>
        /// As a bool with no Specified partner, this is always written and is false by default.
        /// </summary>
        public bool IsFreeText { get; set; }
    }
}
