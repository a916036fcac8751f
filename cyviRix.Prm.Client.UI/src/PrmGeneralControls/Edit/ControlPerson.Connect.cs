using cyviRix.FrameworkBO.Services.Connect;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlPerson
    {
        /// <summary>The person as the communication preference dialog shows it; mapped on first use.</summary>
        private PersonForConnect personForConnect;
    }
}
