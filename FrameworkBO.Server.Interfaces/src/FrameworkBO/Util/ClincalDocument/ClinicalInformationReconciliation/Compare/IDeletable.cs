/*
 * Declares the same members as IPrmComparable without extending it, and adds deleting the item
 * through an object context.
 */
using System;
using Neo.Core;

namespace FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare
{
    public interface IDeletable
    {
        Guid MyUid { get; set; }
        string GetAsTextString();
        int CompareByName(IPrmComparable rightSide);
        int CompareByDate(IPrmComparable rightSide);
        void DeleteObject(ObjectContext context);
    }
}
