using AppService.Core.Models.Filter;

namespace FrameworkBO.EventDrivenData.ClientProfile
{
    public class EDDClientProfile
    {
        public Filter Filter { get; set; }
    }
}
