/*
 * Links a health care worker to a chart note, with IsOwner flagging the owning worker.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Note
{
	public class NoteHealthCareWorkerLink
    {
        public string LinkID { get; set; }

        public string ChartNoteID { get; set; }

        public string HealthCareWorkerID { get; set; }

        public bool IsOwner { get; set; }
    }
}
