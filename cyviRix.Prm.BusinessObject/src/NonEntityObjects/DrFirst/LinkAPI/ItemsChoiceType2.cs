/*
 * Element names for CouponType items. Each value matches one XmlElement name on CouponType.Items,
 * and its position in ItemsElementName tags the item at the same index.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    [System.Serializable]
    public enum ItemsChoiceType2
    {
        ContentType,
        ContentURL,
        CouponId,
        CreatedDate,
        CustomerHelpPhone,
        Description,
        Group,
        Instructions,
        Kind,
        MemberId,
        PatientCost,
        PharmacistHelpPhone,
        RxBin,
        RxPcn,
        Source,
        Status,
    }
}
