/*
 * Request type taken by IFNCParent.CompleteRefillFromHxOnly, holding the selected history
 * medication DTOs.
 */
using AppService.Core.Models.FNC.Rx;

namespace cyviRix.Prm.Client.Interfaces.Mobile
{
    public class RefillFromHxOnlyRequest
    {
        public RxHistoryMedicationDto[] SelectedMedications { get; set; }
    }
}
