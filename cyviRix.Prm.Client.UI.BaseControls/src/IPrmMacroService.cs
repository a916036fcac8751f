using cyviRix.Prm.Client.UI.BaseControls.Standard;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Macros available that are taken from the PVS backend + some static macros.
    /// </summary>
    public interface IPrmMacroService
    {
        /// <summary>
        /// If not set, this will return the value of the PrescriptionDocument.Patient guid from the current PrescriptionDocument.
        /// If set, then this would be the active patient's UID from outside the PrescriptionDocument,
        /// </summary>
        Guid PatientUid { get; set; }

        /// <summary>
        /// Initialize the macros from the server. A PatientUid must be set first.
        /// </summary>
        Task<bool> LoadMacrosAsync();

        /// <summary>
        /// Load the PatientUid and the Patient object.
        /// If the PatientUid is already set and is not null, you can simply call LoadMacrosAsync.
        /// </summary>
        Task<bool> LoadPatientAsync(Guid patientUid);
        /// <summary>
        /// Check in the static/descriptive macros first of all then
        /// Check in the dynamic/PatientData macros.
        /// </summary>
        string GetValue(string name);
        /// <summary>
        /// Gets the available macros as PrmToolTipListBoxItems.
        /// If it is not yet available, this will initiate the approach of lazy loading.
        /// </summary>
        List<PrmToolTipListBoxItem> GetListBoxItemsIfAvailable();

    }
}
