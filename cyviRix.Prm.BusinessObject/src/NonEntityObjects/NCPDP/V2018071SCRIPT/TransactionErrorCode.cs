/*
 * The `XmlEnum` texts are the codes; `Item700` writes "700", though its numeric value is 3.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum TransactionErrorCode
    {
        [XmlEnum("600")]
        Item600,
        [XmlEnum("601")]
        Item601,
        [XmlEnum("602")]
        Item602,
        [XmlEnum("700")]
        Item700,
        [XmlEnum("900")]
        Item900,
    }
}
