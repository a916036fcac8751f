/*
 * Patient invitation data holding an array of patient medication entries as prescription info.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    [System.Serializable]
    public partial class PatientInvitationsType
    {
        public PatientMedicationsType[] PrescriptionInfo { get; set; }
    }
}
