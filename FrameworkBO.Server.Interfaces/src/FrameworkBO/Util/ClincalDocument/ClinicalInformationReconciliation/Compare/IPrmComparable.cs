/*
 * An item with a uid and a text form that compares with another item by name or by date.
 */
using System;

namespace FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare
{
    public interface IPrmComparable
    {
        Guid MyUid { get; set; }
        string GetAsTextString();
        int CompareByName(IPrmComparable rightSide);
        int CompareByDate(IPrmComparable rightSide);
    }
}
