using System.Collections.Generic;
using AppService.Core.Models.Users;

namespace FrameworkBO.Server.DravaTo.Infrastructure
{
    public class DravaToJobNotification
    {
        public List<string> Groups { get; set; }
        public bool IsEnabled { get; set; }
        public bool NotifyOnSuccess { get; set; }
        public List<UserDto> Users { get; set; }
    }
}
