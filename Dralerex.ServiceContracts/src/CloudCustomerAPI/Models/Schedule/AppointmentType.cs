namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Schedule
{
	/// <summary>
	/// The type of an appointment or slot, by its ID, code and description.
	/// </summary>
	public class AppointmentType
    {
        public string AppointmentTypeID { get; set; }

		public string Code { get; set; }

		public string Description { get; set; }
    }
}
