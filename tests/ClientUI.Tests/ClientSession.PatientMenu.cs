using AppService.Core.Models.AppointmentQueue;
using Newtonsoft.Json.Linq;

namespace ClientUI.Tests
{
    // The patient menu's part of the session: an item of the patient's action menu, chosen as the home page's patient
    // menu sends it (the patientMenuSelection command with the item and the request's ids).
    internal partial class ClientSession
    {
        public void SelectPatientMenu(string item, ActionMenuRequestData data)
        {
            var request = new ActionMenuRequestDto
            {
                ActionMenuDetail = new ActionMenuDetailDto { Name = item, MenuText = item, ActionName = item },
                ActionMenuRequestData = data,
            };
            OpenWindow("patientMenuSelection", JObject.FromObject(request));
        }
    }
}
