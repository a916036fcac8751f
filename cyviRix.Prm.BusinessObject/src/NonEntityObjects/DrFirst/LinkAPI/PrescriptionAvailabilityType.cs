/*
 * The availability of a prescription; a null pickup-by date means none was given.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    [System.Serializable]
    public partial class PrescriptionAvailabilityType
    {
        public global::System.DateTime? AvailableForPickupByDate { get; set; }
    }
}
