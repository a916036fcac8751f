/*
 * Holds the filter settings for automated claims: format type, optional form layout, insurance
 * order, clearinghouse, item cap, and downloading or uploading flags.
 */
using System;

namespace EDI837Creator.AutomatedClaims.Interfaces
{

    public interface IAutomatedClaimsServiceFilterData
    {
        Guid claimFormatTypeUid { get; set; }
        Guid? claimFormLayoutUid { get; set; }
        int insuranceOrder { get; set; }
        Guid claimClearingHouseUid { get; set; }
        int maxItems { get; set; }
        bool isDownloading { get; set; }
        bool isUploading { get; set; }
    }
}
