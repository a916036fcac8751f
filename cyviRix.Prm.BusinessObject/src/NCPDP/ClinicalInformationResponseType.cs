namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class ClinicalInformationResponseType : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SpecializedResponseAbstractType
    {
    }
}
